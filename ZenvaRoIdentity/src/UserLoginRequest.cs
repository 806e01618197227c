namespace ZenvaRo.Identity
{
    /// <summary>
    /// Credentials for a login. The three PasswordGrant fields are optional.
    /// </summary>
    public class UserLoginRequest
    {
        public string Username
        {
            get;
            set;
        }
        public string Password
        {
            get;
            set;
        }

        /// <summary>Client ID (optional) for PaasswordGranting in OAuth</summary>
        public string PasswordGrantClientId { get; set; }

        /// <summary>Client secret (optional) for PaasswordGranting in OAuth</summary>
        public string PasswordGrantClientSecret { get; set; }

        /// <summary>Client scope (optional) for PaasswordGranting in OAuth</summary>
        public string PasswordGrantScope { get; set; }

    }
}
