using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.Common;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

public class SiteDbContext : AbpDbContext<SiteDbContext>
{
    public DbSet<Tags> Tags { get; set; }

    public SiteDbContext(DbContextOptions<SiteDbContext> options) : base(options)
    {
    }
}
