/*
 * Defines a shared message type string for use with the bus client.
 */
namespace ZenvaRo.Esb
{
    public static class EsbConstants
    {
        public const string UPDATE_SUBSCRIPTION_MESSAGETYPES = "updatesubscriptionmessagetypes";
    }
}
