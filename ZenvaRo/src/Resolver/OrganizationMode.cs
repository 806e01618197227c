/*
 * Numbered from 1, so an unset value of 0 matches no mode.
 */
namespace ZenvaRo.Resolver
{
    public enum OrganizationMode
    {
        Broker = 1,
        Single = 2,
        Multiple = 3
    }
}
