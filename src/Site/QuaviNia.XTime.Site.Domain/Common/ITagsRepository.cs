using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Common;

public interface ITagsRepository : IRepository<Tags, Guid>
{
}
