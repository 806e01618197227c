/*
 * Describes a tenant: its id, its names, and its identity, database and organization settings.
 */
using ZenvaRo.Resolver;

namespace ZenvaRo.MultiTenancy
{
    public interface ICoraTenant
    {
        string Id { get; set; }
        /// <summary>
        /// ServiceAddressLocator puts Name into address templates.
        /// </summary>
        string Name { get; set; }
        string CanonicalName { get; set; }
        string NormalizedCanonicalName { get; set; }
        IdentitySettings IdentitySettings { get; set; }
        DataBaseConfiguration DataBaseConfiguration { get; set; }
        OrganizationEntityConfiguration EntityConfiguration { get; set; }
    }
}
