/*
 * Pairs an OrganizationMode with the root of an OrganizationEntity tree.
 */
namespace ZenvaRo.Resolver
{
    public class OrganizationEntityConfiguration
    {
        public OrganizationMode Mode { get; set; }
        public OrganizationEntity Hierarchy { get; set; }
    }
}
