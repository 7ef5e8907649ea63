using System;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using QuaviNia.XTime.Course.EntityFrameworkCore;

namespace QuaviNia.XTime.Course.Course;

public class EfCoreAlbumsRepository : EfCoreRepository<CourseDbContext, Albums, Guid>, IAlbumsRepository
{
    public EfCoreAlbumsRepository(CourseDbContext dbContext) : base(dbContext)
    {
    }
}
