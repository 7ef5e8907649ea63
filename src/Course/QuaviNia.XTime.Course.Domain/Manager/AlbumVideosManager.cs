/*
 * Creates and updates album videos under two rules. A new video must belong to an existing album,
 * whose channel, site and album ids it copies. A video's code must be unique within its site.
 * CreateAsync builds a video from empty placeholders, attaches it to the album, checks and sets
 * the code, and then applies the remaining values through the entity's setters before inserting.
 * UpdateAsync loads the video, re-checks the code and applies the same setters before saving. The
 * setters run before the repository call, so a blank title or URL or an undefined status throws
 * before anything is written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Domain.Services;
using QuaviNia.XTime.Course.Course;
using QuaviNia.XTime.Enum.Article;

namespace QuaviNia.XTime.Course.Manager;

public class AlbumVideosManager : DomainService
{
    private readonly IAlbumsRepository _albumsRepository;
    private readonly IAlbumVideosRepository _courseAlbumVideosRepository;

    public AlbumVideosManager(IAlbumsRepository courseAlbumsRepository,
        IAlbumVideosRepository courseAlbumVideosRepository)
    {
        _albumsRepository = courseAlbumsRepository;
        _courseAlbumVideosRepository = courseAlbumVideosRepository;
    }

    public async Task<AlbumVideos> CreateAsync(Guid courseAlbumId,
        string title,
        string sEOTitle,
        string sEOKeyword,
        string sEODescription,
        string code,
        string synopsis,
        string authorName,
        string videoUrl,
        string thumb,
        int virtualViewCount,
        int virtualFavoriteCount,
        int virtualShareCount,
        bool isHot,
        AlbumStatus status,
        int sort)
    {
        // These are placeholders that the steps below overwrite. The empty Code also makes SetCode
        // treat the video as new, so any existing match counts as a clash.
        AlbumVideos courseAlbumVideos = new AlbumVideos(
            GuidGenerator.Create(),
            Guid.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            0,
            0,
            0,
            false,
            AlbumStatus.Enable,
            0);

        // Must run before SetCode, because SetCode limits its duplicate search to the video's
        // SiteId, which is only filled in here.
        await SetCourseAlbumId(courseAlbumVideos, courseAlbumId).ConfigureAwait(false);

        await SetCode(courseAlbumVideos, code).ConfigureAwait(false);

        courseAlbumVideos.SetAuthorName(authorName);
        courseAlbumVideos.SetThumb(thumb);
        courseAlbumVideos.SetVirtualViewCount(virtualViewCount);
        courseAlbumVideos.SetVirtualFavoriteCount(virtualFavoriteCount);
        courseAlbumVideos.SetVirtualShareCount(virtualShareCount);
        courseAlbumVideos.SetTitle(title);
        courseAlbumVideos.SetSEOTitle(sEOTitle);
        courseAlbumVideos.SetSEOKeyword(sEOKeyword);
        courseAlbumVideos.SetSEODescription(sEODescription);
        courseAlbumVideos.SetSynopsis(synopsis);
        courseAlbumVideos.SetIsHot(isHot);
        courseAlbumVideos.SetStatus(status);
        courseAlbumVideos.SetSort(sort);
        // SetVideoUrl, SetTitle and SetStatus throw on invalid input. Any throw stops the method
        // before the insert.
        courseAlbumVideos.SetVideoUrl(videoUrl);

        return await _courseAlbumVideosRepository.InsertAsync(courseAlbumVideos).ConfigureAwait(false);
    }

    public virtual async Task<AlbumVideos> UpdateAsync(
        Guid id,
        string title,
        string sEOTitle,
        string sEOKeyword,
        string sEODescription,
        string code,
        string synopsis,
        string authorName,
        string videoUrl,
        string thumb,
        int virtualViewCount,
        int virtualFavoriteCount,
        int virtualShareCount,
        bool isHot,
        AlbumStatus status,
        int sort)
    {
        AlbumVideos courseAlbumVideos = await _courseAlbumVideosRepository.GetAsync(id).ConfigureAwait(false);
        if (courseAlbumVideos == null)
        {
            throw new BusinessException("{0}不存在。", nameof(id));
        }

        // The loaded video already has an Id and a Code, so SetCode accepts a match that is this
        // same video. Resubmitting an unchanged code therefore passes, while the album, site and
        // channel stay as they were.
        await SetCode(courseAlbumVideos, code).ConfigureAwait(false);

        courseAlbumVideos.SetAuthorName(authorName);
        courseAlbumVideos.SetThumb(thumb);
        courseAlbumVideos.SetVirtualViewCount(virtualViewCount);
        courseAlbumVideos.SetVirtualFavoriteCount(virtualFavoriteCount);
        courseAlbumVideos.SetVirtualShareCount(virtualShareCount);
        courseAlbumVideos.SetTitle(title);
        courseAlbumVideos.SetSEOTitle(sEOTitle);
        courseAlbumVideos.SetSEOKeyword(sEOKeyword);
        courseAlbumVideos.SetSEODescription(sEODescription);
        courseAlbumVideos.SetSynopsis(synopsis);
        courseAlbumVideos.SetIsHot(isHot);
        courseAlbumVideos.SetStatus(status);
        courseAlbumVideos.SetSort(sort);
        courseAlbumVideos.SetVideoUrl(videoUrl);
        
        return await _courseAlbumVideosRepository.UpdateAsync(courseAlbumVideos).ConfigureAwait(false);
    }

    /// <summary>
    /// Rejects Guid.Empty and ids that match no album, both with the same not-found business error.
    /// </summary>
    private async Task SetCourseAlbumId([Required(ErrorMessage = "{0}不能为空。")] AlbumVideos courseAlbumVideos,
        [Required(ErrorMessage = "{0}不能为空。")] Guid courseAlbumId)
    {
        if (courseAlbumId == Guid.Empty)
        {
            throw new BusinessException("{0}不存在。", nameof(courseAlbumId));
        }

        Albums courseAlbums =
            (await _albumsRepository.GetListAsync(x => x.Id == courseAlbumId).ConfigureAwait(false)).FirstOrDefault();
        if (courseAlbums == null)
        {
            throw new BusinessException("{0}不存在。", nameof(courseAlbumId));
        }
        
        // Copies the album's channel and site, so the video is filed under the album's site, which
        // SetCode then searches.
        courseAlbumVideos.ChannelId = courseAlbums.ChannelId;
        courseAlbumVideos.SiteId = courseAlbums.SiteId;
        courseAlbumVideos.AlbumId = courseAlbums.Id;
    }

    public async Task SetCode([Required(ErrorMessage = "{0}不能为空。")] AlbumVideos courseAlbumVideos,
        [Required(ErrorMessage = "{0}不能为空。")] [MaxLength(50, ErrorMessage = "{0}长度不能超过{1}。")] [MinLength(3,
            ErrorMessage = "{0}长度不能小于{1}。")] string code)
    {
        // Looks for a video in the same site whose code equals the trimmed input.
        AlbumVideos? model =
            (await _courseAlbumVideosRepository.GetListAsync(x => x.Code == code.Trim() &&
                                                                  x.SiteId == courseAlbumVideos.SiteId).ConfigureAwait(false)).FirstOrDefault();
        // An empty current code means the video is new, so any match is a clash. For example, code
        // "abc" already used in the site throws.
        if (string.IsNullOrEmpty(courseAlbumVideos.Code))
        {
            if (model != null)
            {
                throw new ArgumentException(string.Format("{0}已经存在。", nameof(code)));
            }
        }
        else
        {
            // For an existing video, a match is a clash only when it is a different row. Updating
            // video A with A's own code passes, while giving A the code of video B throws.
            if (model != null && model.Id != courseAlbumVideos.Id)
            {
                throw new ArgumentException(string.Format("{0}已经存在。", nameof(code)));
            }
        }

        // Assigned only after the checks pass, so a clash leaves Code unchanged.
        courseAlbumVideos.Code = code;
    }
}
