// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
// ABP's user and sign-in module: an empty declaration for CourseDomainModule's DependsOn.
using Volo.Abp.Modularity;

namespace Volo.Abp.Identity;

public class AbpIdentityDomainSharedModule : AbpModule
{
}
