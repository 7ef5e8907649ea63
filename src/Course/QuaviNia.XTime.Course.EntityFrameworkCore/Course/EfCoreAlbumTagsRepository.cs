using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using QuaviNia.XTime.Course.EntityFrameworkCore;

namespace QuaviNia.XTime.Course.Course;

public class EfCoreAlbumTagsRepository : EfCoreRepository<CourseDbContext, AlbumTags>, IAlbumTagsRepository
{
    public EfCoreAlbumTagsRepository(CourseDbContext dbContext) : base(dbContext)
    {
    }
}
