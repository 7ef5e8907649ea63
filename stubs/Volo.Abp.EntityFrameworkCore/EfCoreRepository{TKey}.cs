// Stand-in for ABP Framework (Volo.Abp.EntityFrameworkCore), which the NuGet registry here does not serve.
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity, TKey> : EfCoreRepository<TDbContext, TEntity>, IRepository<TEntity, TKey>
    where TDbContext : DbContext
    where TEntity : Entity<TKey>
{
    public EfCoreRepository(TDbContext dbContext) : base(dbContext)
    {
    }

    public async Task<TEntity> GetAsync(TKey id)
    {
        return await DbSet.FindAsync(id).ConfigureAwait(false);
    }
}
