/*
 * Aggregate root for a tenant-scoped, soft-deletable album with ABP creation and modification
 * audit fields. It holds titles, SEO text, a code, an author, a thumbnail and share icon, a total
 * count, counters, flags, a rating, a status and a sort order. Most fields have private setters
 * and change through chainable Set methods that return the same instance. Only SetTitle and
 * SetStatus validate, throwing for blank titles or undefined status values. The constructor is
 * internal, so albums are created by code in this assembly. SiteId, ChannelId, Code and the real
 * counters keep internal setters for that code to assign.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.Enum.Article;

namespace QuaviNia.XTime.Course.Course;

public class Albums : AuditedAggregateRoot<Guid>, ISoftDelete, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// Not assigned by the constructor; code in this assembly sets it through the internal setter.
    /// The video manager copies it, along with ChannelId, onto each video created under the album.
    /// </summary>
    public Guid SiteId { get; internal set; }
    public Guid ChannelId { get; internal set; }
    
    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Title { get; private set; }
    
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOTitle { get; private set; }
    
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOKeyword { get; private set; }
    
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEODescription { get; private set; }
    
    /// <summary>
    /// There is no Set method for Code. The constructor stores the value as given, with no
    /// uniqueness check in this class.
    /// </summary>
    [MaxLength(50, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Code { get; internal set; }
    
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Synopsis { get; private set; }
    
    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string AuthorName { get; private set; }
    /// <summary>
    /// TotalCount comes from the constructor or SetTotalCount, and both accept any int.
    /// </summary>
    public int TotalCount { get; private set; }
    public int CurrentCount { get; private set; }
    
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Thumb { get; private set; } = string.Empty;
    /// <summary>
    /// Real counters start at zero and have internal setters. The virtual counters below are
    /// separate values set by the constructor or their Set methods, and nothing in this class
    /// combines the two.
    /// </summary>
    public int ViewCount { get; internal set; } = 0;
    public int CommentCount { get; internal set; } = 0;
    public int FavoriteCount { get; internal set; } = 0;
    public int VirtualViewCount { get; private set; }
    public int VirtualFavoriteCount { get; private set; }
    public int ShareCount { get; private set; }
    public int VirtualShareCount { get; private set; }
    
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string ShareICO { get; private set; }
    public bool IsTop { get; private set; }
    public bool IsHot { get; private set; }
    public decimal RatingScore { get; private set; }
    public AlbumStatus Status { get; private set; }
    public int Sort { get; private set; }
    /// <summary>
    /// ISoftDelete flag. ABP's soft-delete filter hides albums set to true from ordinary queries
    /// while the row stays stored.
    /// </summary>
    public bool IsDeleted { get; set; }

    /// <summary>
    /// Parameterless constructor for frameworks that materialise entities. It leaves every field at
    /// its initialiser or default.
    /// </summary>
    protected Albums()
    {
    }

    /// <summary>
    /// Assigns the given values directly with no validation. A blank title or an undefined status
    /// is accepted here, although SetTitle and SetStatus would throw for them.
    /// </summary>
    internal Albums(
        Guid id,
        Guid channelId,
        string title,
        string sEOTitle,
        string sEOKeyword,
        string sEODescription,
        string code,
        string synopsis,
        string authorName,
        string thumb,
        int totalCount,
        int virtualViewCount,
        int virtualFavoriteCount,
        int virtualShareCount,
        string shareICO,
        bool isTop,
        bool isHot,
        AlbumStatus status,
        int sort
    ) : base(id)
    {
        ChannelId = channelId;
        Title = title;
        SEOTitle = sEOTitle;
        SEOKeyword = sEOKeyword;
        SEODescription = sEODescription;
        Code = code;
        Synopsis = synopsis;
        AuthorName = authorName;
        Thumb = thumb;
        TotalCount = totalCount;
        VirtualViewCount = virtualViewCount;
        VirtualFavoriteCount = virtualFavoriteCount;
        VirtualShareCount = virtualShareCount;
        ShareICO = shareICO;
        IsTop = isTop;
        IsHot = isHot;
        Status = status;
        Sort = sort;
    }

    public Albums SetTitle([MaxLength(200)] string title)
    {
        // A null, empty or whitespace title throws an ArgumentException, and Title keeps its
        // previous value.
        Check.NotNullOrWhiteSpace(title, nameof(title));

        Title = title;
        return this;
    }

    public Albums SetShareICO([MaxLength(500)] string shareICO)
    {
        ShareICO = shareICO;
        return this;
    }

    public Albums SetSynopsis([MaxLength(500)] string synopsis)
    {
        Synopsis = synopsis;
        return this;
    }

    public Albums SetAuthorName([MaxLength(100)] string authorName)
    {
        AuthorName = authorName;
        return this;
    }

    public Albums SetSEOTitle([MaxLength(500)] string seoTitle)
    {
        SEOTitle = seoTitle;
        return this;
    }

    public Albums SetSEOKeyword([MaxLength(500)] string seoKeyword)
    {
        SEOKeyword = seoKeyword;
        return this;
    }

    public Albums SetSEODescription([MaxLength(500)] string seoDescription)
    {
        SEODescription = seoDescription;
        return this;
    }

    public Albums SetVirtualViewCount(int virtualViewCount)
    {
        VirtualViewCount = virtualViewCount;
        return this;
    }

    public Albums SetVirtualShareCount(int virtualShareCount)
    {
        VirtualShareCount = virtualShareCount;
        return this;
    }

    public Albums SetVirtualFavoriteCount(int virtualFavoriteCount)
    {
        VirtualFavoriteCount = virtualFavoriteCount;
        return this;
    }

    public Albums SetStatus(AlbumStatus status)
    {
        // Only named AlbumStatus members pass. An int cast to AlbumStatus with no matching member
        // throws before Status changes.
        if (!System.Enum.IsDefined(typeof(AlbumStatus), status))
        {
            throw new ArgumentException("status is not correct!");
        }

        Status = status;
        return this;
    }

    public Albums SetIsTop(bool isTop)
    {
        IsTop = isTop;

        return this;
    }

    public Albums SetIsHot(bool isHot)
    {
        IsHot = isHot;
        return this;
    }

    /// <summary>
    /// No range check: zero or negative totals are stored as given.
    /// </summary>
    public Albums SetTotalCount(int totalCount)
    {
        TotalCount = totalCount;
        return this;
    }

    public Albums SetThumb([MaxLength(500)] string thumb)
    {
        Thumb = thumb;

        return this;
    }

    public Albums SetSort(int sort)
    {
        Sort = sort;
        return this;
    }
}
