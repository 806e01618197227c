/*
 * Settings for an outbound web proxy.
 */
namespace ZenvaRo.Common
{
    public class WebProxySettings
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public bool ShouldBypassProxyOnLocal { get; set; }
        public bool UseDefaultCredentials { get; set; }
        /// <summary>
        /// This is a reference property, so it stays null unless credentials are set.
        /// </summary>
        public CredentialSettings CredentialSettings { get; set; }
    }

    public class CredentialSettings
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
