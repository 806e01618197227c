/*
 * A named organization unit with a numeric entity id, a rule description and a responsible string.
 */
using ZenvaRo.Entities;
using ZenvaRo.Common;

namespace ZenvaRo.Identity
{
    public class OrganizationUnit : NamedEntity<string>
    {
        public int EntityId { get; set; }

        public RuleDescription Rule { get; set; }

        public string Responsible { get; set;}
    }
}
