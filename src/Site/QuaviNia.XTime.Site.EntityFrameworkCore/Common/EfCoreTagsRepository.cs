using System;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;

namespace QuaviNia.XTime.Site.Common;

public class EfCoreTagsRepository : EfCoreRepository<SiteDbContext, Tags, Guid>, ITagsRepository
{
    public EfCoreTagsRepository(SiteDbContext dbContext) : base(dbContext)
    {
    }
}
