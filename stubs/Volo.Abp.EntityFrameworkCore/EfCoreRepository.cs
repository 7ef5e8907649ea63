// Stand-in for ABP Framework (Volo.Abp.EntityFrameworkCore), which the NuGet registry here does not serve.
// With no unit of work here, each method that changes data saves at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity> : IRepository<TEntity>
    where TDbContext : DbContext
    where TEntity : Entity
{
    protected TDbContext DbContext { get; }

    protected DbSet<TEntity> DbSet => DbContext.Set<TEntity>();

    public EfCoreRepository(TDbContext dbContext)
    {
        DbContext = dbContext;
    }

    public Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate)
    {
        return DbSet.Where(predicate).ToListAsync();
    }

    public async Task<TEntity> InsertAsync(TEntity entity)
    {
        DbSet.Add(entity);
        await DbContext.SaveChangesAsync().ConfigureAwait(false);
        return entity;
    }

    public async Task InsertManyAsync(IEnumerable<TEntity> entities)
    {
        DbSet.AddRange(entities);
        await DbContext.SaveChangesAsync().ConfigureAwait(false);
    }

    public async Task<TEntity> UpdateAsync(TEntity entity)
    {
        DbSet.Update(entity);
        await DbContext.SaveChangesAsync().ConfigureAwait(false);
        return entity;
    }

    public async Task DeleteAsync(Expression<Func<TEntity, bool>> predicate)
    {
        DbSet.RemoveRange(await DbSet.Where(predicate).ToListAsync().ConfigureAwait(false));
        await DbContext.SaveChangesAsync().ConfigureAwait(false);
    }
}
