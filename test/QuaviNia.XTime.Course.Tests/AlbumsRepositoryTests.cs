using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Xunit;
using QuaviNia.XTime.Course.Course;
using QuaviNia.XTime.Enum.Article;

namespace QuaviNia.XTime.Course.Tests;

public class AlbumsRepositoryTests : CourseTestBase
{
    [Fact]
    public async Task An_album_edited_with_its_setters_is_stored_and_refuses_a_blank_title_or_undefined_status()
    {
        Albums album = await AlbumsRepository.GetAsync(await InsertAlbumAsync(Guid.NewGuid()));

        // The setters return the album, so they chain into one update.
        await AlbumsRepository.UpdateAsync(album.SetTitle("Renamed").SetSort(3).SetIsTop(true));

        // A fresh context reads the stored row, so the check cannot pass on values the tracked
        // album only holds in memory.
        Albums stored = await NewCourseDbContext().Set<Albums>().SingleAsync(x => x.Id == album.Id);
        Assert.Equal(("Renamed", 3, true), (stored.Title, stored.Sort, stored.IsTop));
        Assert.Throws<ArgumentException>(() => album.SetTitle(" "));
        Assert.Throws<ArgumentException>(() => album.SetStatus((AlbumStatus)99));
    }
}
