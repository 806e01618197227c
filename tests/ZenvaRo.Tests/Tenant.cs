using ZenvaRo.MultiTenancy;
using ZenvaRo.Resolver;

namespace ZenvaRo.Tests
{
    /// <summary>
    /// The tenant and resolver an application hands in; a tenant with no name resolves to none.
    /// </summary>
    public class Tenant : ICoraTenant, ITenantResolver
    {
        public Tenant(string name)
        {
            Name = name;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string CanonicalName { get; set; }
        public string NormalizedCanonicalName { get; set; }
        public IdentitySettings IdentitySettings { get; set; }
        public DataBaseConfiguration DataBaseConfiguration { get; set; }
        public OrganizationEntityConfiguration EntityConfiguration { get; set; }

        ICoraTenant ITenantResolver.Tenant => Name == null ? null : this;
    }
}
