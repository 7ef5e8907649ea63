// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
