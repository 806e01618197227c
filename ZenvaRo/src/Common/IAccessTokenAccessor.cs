/*
 * Hides where the current access token comes from and returns it as a plain string.
 */
namespace ZenvaRo.Common
{
    public interface IAccessTokenAccessor
    {
        string GetAccessToken();
    }
}
