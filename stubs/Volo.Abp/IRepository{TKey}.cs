// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity, TKey> : IRepository<TEntity>
    where TEntity : Entity<TKey>
{
    Task<TEntity> GetAsync(TKey id);
}
