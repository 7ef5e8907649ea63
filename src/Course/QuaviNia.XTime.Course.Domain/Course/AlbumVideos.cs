/*
 * Soft-deletable, tenant-scoped video entry that belongs to one album. It holds display and SEO
 * text, a code, media links, real and virtual counters, a hot flag, a status and a sort order.
 * Most fields change through chainable setters that return the same instance. SetTitle and
 * SetVideoUrl reject null or whitespace, and SetStatus rejects undefined enum values; each throws
 * before its field changes. SiteId, ChannelId and AlbumId have internal setters, and the video
 * manager fills them from the parent album. The public constructor leaves SiteId and ChannelId at
 * their defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;
using Volo.Abp;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.Enum.Article;

namespace QuaviNia.XTime.Course.Course;

public class AlbumVideos : Entity<Guid>, ISoftDelete, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// Assigned by the album video manager from the parent album, because the constructor below
    /// does not set SiteId or ChannelId.
    /// </summary>
    public Guid SiteId { get; internal set; }
    public Guid ChannelId { get; internal set; }
    public Guid AlbumId { get; internal set; }

    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Title { get; set; }

    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOTitle { get; private set; }

    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOKeyword { get; private set; }

    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEODescription { get; private set; }

    [MaxLength(50, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Code { get; set; }
    
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Synopsis { get; set; }

    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string AuthorName { get; set; }

    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string VideoUrl { get; set; } = string.Empty;

    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Thumb { get; set; } = string.Empty;

    /// <summary>
    /// Real counters start at zero and have internal setters, so only code in this assembly changes
    /// them. The virtual counters below are set through the constructor or their own setters.
    /// </summary>
    public int ViewCount { get; internal set; } = 0;
    public int CommentCount { get; internal set; } = 0;
    public int FavoriteCount { get; internal set; } = 0;
    public int VirtualViewCount { get; private set; }
    public int VirtualFavoriteCount { get; private set; }
    public int ShareCount { get; private set; }
    public int VirtualShareCount { get; private set; }
    public bool IsHot { get; set; }
    public AlbumStatus Status { get; set; }
    public int Sort { get; set; }
    /// <summary>
    /// Soft-delete flag from ISoftDelete. With ABP's soft-delete data filter on, rows set to true
    /// are left out of normal queries.
    /// </summary>
    public bool IsDeleted { get; set; }

    /// <summary>
    /// Parameterless constructor for frameworks that materialise entities. It sets nothing beyond
    /// the property initialisers above.
    /// </summary>
    protected AlbumVideos()
    {
    }

    /// <summary>
    /// Stores every value passed in without validation, unlike SetTitle, SetVideoUrl and SetStatus.
    /// The manager passes empty placeholders here and then applies the real values through those
    /// setters.
    /// </summary>
    public AlbumVideos(
        Guid id,
        Guid albumId,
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
        int sort
    ) : base(id)
    {
        AlbumId = albumId;
        Title = title;
        SEOTitle = sEOTitle;
        SEOKeyword = sEOKeyword;
        SEODescription = sEODescription;
        Code = code;
        Synopsis = synopsis;
        AuthorName = authorName;
        VideoUrl = videoUrl;
        Thumb = thumb;
        VirtualViewCount = virtualViewCount;
        VirtualFavoriteCount = virtualFavoriteCount;
        VirtualShareCount = virtualShareCount;
        IsHot = isHot;
        Status = status;
        Sort = sort;
    }

    public AlbumVideos SetTitle([MaxLength(200)] string title)
    {
        // A null, empty or whitespace title throws an ArgumentException, and Title keeps its
        // previous value.
        Check.NotNullOrWhiteSpace(title, nameof(title));

        Title = title;
        return this;
    }

    public AlbumVideos SetSEOTitle([MaxLength(500)] string seoTitle)
    {
        SEOTitle = seoTitle;
        return this;
    }

    public AlbumVideos SetSEOKeyword([MaxLength(500)] string seoKeyword)
    {
        SEOKeyword = seoKeyword;
        return this;
    }

    public AlbumVideos SetSEODescription([MaxLength(500)] string seoDescription)
    {
        SEODescription = seoDescription;
        return this;
    }

    public AlbumVideos SetSynopsis([MaxLength(500)] string synopsis)
    {
        Synopsis = synopsis;
        return this;
    }
    
    public AlbumVideos SetAuthorName([MaxLength(200)] string authorName)
    {
        AuthorName = authorName;
        return this;
    }
    
    public AlbumVideos SetVideoUrl([MaxLength(200)] string videoUrl)
    {
        // Same check as SetTitle: an empty or whitespace URL throws, and VideoUrl keeps its old
        // value.
        Check.NotNullOrWhiteSpace(videoUrl, nameof(videoUrl));

        VideoUrl = videoUrl;
        return this;
    }

    public AlbumVideos SetThumb([MaxLength(500)] string thumb)
    {
        Thumb = thumb;
        return this;
    }

    public AlbumVideos SetVirtualViewCount(int virtualViewCount)
    {
        VirtualViewCount = virtualViewCount;
        return this;
    }

    public AlbumVideos SetVirtualShareCount(int virtualShareCount)
    {
        VirtualShareCount = virtualShareCount;
        return this;
    }

    public AlbumVideos SetVirtualFavoriteCount(int virtualFavoriteCount)
    {
        VirtualFavoriteCount = virtualFavoriteCount;
        return this;
    }
    
    public AlbumVideos SetStatus(AlbumStatus status)
    {
        // Enum.IsDefined accepts only named members. An int cast to AlbumStatus that matches no
        // member throws here, and Status is not changed.
        if (!System.Enum.IsDefined(typeof(AlbumStatus), status))
        {
            throw new ArgumentException(string.Format("{0}参数错误", nameof(status)));
        }

        Status = status;
        return this;
    }

    public AlbumVideos SetIsHot(bool isHot)
    {
        IsHot = isHot;

        return this;
    }

    public AlbumVideos SetSort(int sort)
    {
        Sort = sort;
        return this;
    }
}
