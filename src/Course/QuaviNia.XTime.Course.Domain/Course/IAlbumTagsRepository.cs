using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Course.Course;

public interface IAlbumTagsRepository : IRepository<AlbumTags>
{
}
