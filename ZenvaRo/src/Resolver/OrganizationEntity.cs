/*
 * Tree node: each entity holds its child entities in Entities, which is null until assigned.
 */
using System.Collections.Generic;

namespace ZenvaRo.Resolver
{
    public class OrganizationEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<OrganizationEntity> Entities { get; set; }
    }
}
