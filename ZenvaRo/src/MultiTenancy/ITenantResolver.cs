/*
 * Exposes the current tenant. ServiceAddressLocator throws if this is null.
 */
namespace ZenvaRo.MultiTenancy
{
    public interface ITenantResolver
    {
        ICoraTenant Tenant { get; }
    }
}
