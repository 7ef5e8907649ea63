using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Course.Course;

public interface IAlbumVideosRepository : IRepository<AlbumVideos, Guid>
{
}
