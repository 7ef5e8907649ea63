// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
