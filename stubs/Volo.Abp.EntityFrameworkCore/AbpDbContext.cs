// Stand-in for ABP Framework (Volo.Abp.EntityFrameworkCore), which the NuGet registry here does not serve.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore;

public abstract class AbpDbContext<TDbContext> : DbContext
    where TDbContext : DbContext
{
    protected AbpDbContext(DbContextOptions<TDbContext> options) : base(options)
    {
    }
}
