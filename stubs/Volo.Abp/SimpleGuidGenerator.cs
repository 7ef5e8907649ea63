// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using System;

namespace Volo.Abp.Guids;

public class SimpleGuidGenerator
{
    public Guid Create()
    {
        return Guid.NewGuid();
    }
}
