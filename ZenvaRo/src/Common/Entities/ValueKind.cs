/*
 * The first member has the value 0, so an unset ValueKind field reads as Explicit.
 */
namespace ZenvaRo.Common.Entities
{
    public enum ValueKind
    {
        Explicit,
        Property,
    }
}
