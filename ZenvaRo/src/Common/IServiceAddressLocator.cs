/*
 * Turns an address template into the concrete address for the current context.
 */
namespace ZenvaRo.Common
{
    public interface IServiceAddressLocator
    {
        string Get(string address);
    }
}
