// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity
{
    public abstract object[] GetKeys();
}
