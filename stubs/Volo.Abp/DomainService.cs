// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using Volo.Abp.Guids;

namespace Volo.Abp.Domain.Services;

public abstract class DomainService
{
    protected SimpleGuidGenerator GuidGenerator { get; } = new SimpleGuidGenerator();
}
