using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Course.Course;

namespace QuaviNia.XTime.Course.EntityFrameworkCore;

public class CourseDbContext : AbpDbContext<CourseDbContext>
{
    public CourseDbContext(DbContextOptions<CourseDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        builder.Entity<Albums>(b => b.ToTable(CourseDbProperties.DbTablePrefix + nameof(Albums), CourseDbProperties.DbSchema));
        builder.Entity<AlbumVideos>(b => b.ToTable(CourseDbProperties.DbTablePrefix + nameof(AlbumVideos), CourseDbProperties.DbSchema));
        builder.Entity<AlbumTags>(b =>
        {
            b.ToTable(CourseDbProperties.DbTablePrefix + nameof(AlbumTags), CourseDbProperties.DbSchema);
            b.HasKey(x => new { x.AlbumId, x.TagId });
        });
    }
}
