/*
 * A named profile with a numeric entity id and an overridable sequence of common properties.
 */
using System.Collections.Generic;
using ZenvaRo.Entities;
using ZenvaRo.Common;

namespace ZenvaRo.Identity
{
    public class Profile : NamedEntity<string>
    {

        public int EntityId { get; set; }

        public virtual IEnumerable<Property> Properties { get; set; }

    }
}
