// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity>
    where TEntity : Entity
{
    Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate);

    Task<TEntity> InsertAsync(TEntity entity);

    Task InsertManyAsync(IEnumerable<TEntity> entities);

    Task<TEntity> UpdateAsync(TEntity entity);

    Task DeleteAsync(Expression<Func<TEntity, bool>> predicate);
}
