// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity<TKey> : Entity
{
    public virtual TKey Id { get; protected set; }

    protected Entity()
    {
    }

    protected Entity(TKey id)
    {
        Id = id;
    }

    public override object[] GetKeys()
    {
        return new object[] { Id };
    }
}
