using System;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using QuaviNia.XTime.Course.EntityFrameworkCore;

namespace QuaviNia.XTime.Course.Course;

public class EfCoreAlbumVideosRepository : EfCoreRepository<CourseDbContext, AlbumVideos, Guid>, IAlbumVideosRepository
{
    public EfCoreAlbumVideosRepository(CourseDbContext dbContext) : base(dbContext)
    {
    }
}
