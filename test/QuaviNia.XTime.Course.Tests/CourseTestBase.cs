using System;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Course.Course;
using QuaviNia.XTime.Course.EntityFrameworkCore;
using QuaviNia.XTime.Course.Example;
using QuaviNia.XTime.Course.Manager;
using QuaviNia.XTime.Enum.Article;
using QuaviNia.XTime.Site.Common;
using QuaviNia.XTime.Site.Common.Manager;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using QuaviNia.XTime.Site.Site.Manager;

namespace QuaviNia.XTime.Course.Tests;

/// <summary>
/// The managers over the real repositories, on a course and a site SQLite database in memory.
/// </summary>
public abstract class CourseTestBase : IDisposable
{
    /// <summary>
    /// Each in-memory SQLite connection holds its own database, which lives only while that
    /// connection stays open, so course and site data never share tables.
    /// </summary>
    private readonly SqliteConnection _courseConnection = new SqliteConnection("Data Source=:memory:");
    private readonly SqliteConnection _siteConnection = new SqliteConnection("Data Source=:memory:");

    protected readonly CourseDbContext CourseDbContext;
    protected readonly IAlbumsRepository AlbumsRepository;
    protected readonly ITagsRepository TagsRepository;
    protected readonly TagsManager TagsManager;
    protected readonly AlbumVideosManager AlbumVideosManager;
    protected readonly AlbumTagsManager AlbumTagsManager;

    protected CourseTestBase()
    {
        // Opened before EnsureCreated and kept open until Dispose, since the schema and rows
        // vanish once the connection closes.
        _courseConnection.Open();
        _siteConnection.Open();
        CourseDbContext = NewCourseDbContext();
        CourseDbContext.Database.EnsureCreated();
        SiteDbContext siteDbContext = new SiteDbContext(
            new DbContextOptionsBuilder<SiteDbContext>().UseSqlite(_siteConnection).Options);
        siteDbContext.Database.EnsureCreated();

        AlbumsRepository = new EfCoreAlbumsRepository(CourseDbContext);
        // Tags live on the site database, so the tags repository takes the site context, not the
        // course one.
        TagsRepository = new EfCoreTagsRepository(siteDbContext);
        TagsManager = new TagsManager(TagsRepository);
        AlbumVideosManager = new AlbumVideosManager(AlbumsRepository, new EfCoreAlbumVideosRepository(CourseDbContext));
        AlbumTagsManager = new AlbumTagsManager(AlbumsRepository, new CategoriesManager(), TagsRepository,
            new EfCoreAlbumTagsRepository(CourseDbContext), TagsManager);
    }

    /// <summary>
    /// A second context on the course database, to read what was stored rather than what the first one tracks.
    /// </summary>
    protected CourseDbContext NewCourseDbContext()
    {
        // Reusing the open connection lets this context see the same in-memory database.
        return new CourseDbContext(new DbContextOptionsBuilder<CourseDbContext>().UseSqlite(_courseConnection).Options);
    }

    protected async Task<Guid> InsertAlbumAsync(Guid siteId)
    {
        Guid albumId = Guid.NewGuid();
        await Program.InsertAlbumAsync(CourseDbContext, albumId, siteId, "Album").ConfigureAwait(false);
        return albumId;
    }

    protected Task<AlbumVideos> CreateVideoAsync(Guid albumId, string code)
    {
        return AlbumVideosManager.CreateAsync(albumId, "Title " + code, "SEO title", "SEO keyword", "SEO description",
            code, "Synopsis", "Author", "videos/" + code + ".mp4", "thumb.png", 1, 2, 3, true, AlbumStatus.Enable, 4);
    }

    public void Dispose()
    {
        // Closing the connections discards both databases, so no test sees another's rows.
        _courseConnection.Dispose();
        _siteConnection.Dispose();
    }
}
