using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Course.Course;

public interface IAlbumsRepository : IRepository<Albums, Guid>
{
}
