using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Xunit;
using QuaviNia.XTime.Course.Course;
using QuaviNia.XTime.Enum.Article;

namespace QuaviNia.XTime.Course.Tests;

public class AlbumVideosManagerTests : CourseTestBase
{
    [Fact]
    public async Task CreateAsync_stores_the_video_in_its_album()
    {
        Guid albumId = await InsertAlbumAsync(Guid.NewGuid());
        Albums album = await AlbumsRepository.GetAsync(albumId);

        AlbumVideos video = await CreateVideoAsync(albumId, "intro");

        AlbumVideos stored = await NewCourseDbContext().Set<AlbumVideos>().SingleAsync(x => x.Id == video.Id);
        Assert.Equal((album.SiteId, album.ChannelId, albumId), (stored.SiteId, stored.ChannelId, stored.AlbumId));
        Assert.Equal(("intro", "Title intro", "videos/intro.mp4", "Author", 2, true, 4),
            (stored.Code, stored.Title, stored.VideoUrl, stored.AuthorName, stored.VirtualFavoriteCount, stored.IsHot, stored.Sort));
    }

    [Fact]
    public async Task CreateAsync_refuses_a_missing_album_and_a_code_taken_in_the_same_site()
    {
        Guid albumId = await InsertAlbumAsync(Guid.NewGuid());
        await CreateVideoAsync(albumId, "intro");

        await Assert.ThrowsAsync<BusinessException>(() => CreateVideoAsync(Guid.Empty, "other"));
        await Assert.ThrowsAsync<BusinessException>(() => CreateVideoAsync(Guid.NewGuid(), "other"));
        await Assert.ThrowsAsync<ArgumentException>(() => CreateVideoAsync(albumId, "intro"));
        AlbumVideos otherSite = await CreateVideoAsync(await InsertAlbumAsync(Guid.NewGuid()), "intro");
        Assert.Equal("intro", otherSite.Code);
    }

    [Fact]
    public async Task UpdateAsync_stores_the_new_fields_and_refuses_a_taken_code_or_an_unknown_id()
    {
        Guid albumId = await InsertAlbumAsync(Guid.NewGuid());
        AlbumVideos video = await CreateVideoAsync(albumId, "intro");
        await CreateVideoAsync(albumId, "lesson");

        await AlbumVideosManager.UpdateAsync(video.Id, "New title", null, null, null, "intro", null, "Editor",
            "videos/new.mp4", null, 0, 0, 0, false, AlbumStatus.Enable, 9);

        AlbumVideos stored = await NewCourseDbContext().Set<AlbumVideos>().SingleAsync(x => x.Id == video.Id);
        Assert.Equal(("intro", "New title", "Editor", "videos/new.mp4", false, 9),
            (stored.Code, stored.Title, stored.AuthorName, stored.VideoUrl, stored.IsHot, stored.Sort));
        await Assert.ThrowsAsync<ArgumentException>(() => AlbumVideosManager.UpdateAsync(video.Id, "Title", null,
            null, null, "lesson", null, null, "videos/new.mp4", null, 0, 0, 0, false, AlbumStatus.Enable, 0));
        await Assert.ThrowsAsync<BusinessException>(() => AlbumVideosManager.UpdateAsync(Guid.NewGuid(), "Title", null,
            null, null, "other", null, null, "videos/new.mp4", null, 0, 0, 0, false, AlbumStatus.Enable, 0));
    }
}
