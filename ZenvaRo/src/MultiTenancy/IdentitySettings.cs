/*
 * Plain settings graph for identity, with IdentitySettings as the root. It reaches external login
 * providers, password rules and flows, notification and email template settings, named views, and
 * sign-up settings with their customizable properties and profiles. The classes hold data only and
 * have no constructors, so every reference and collection property stays null until assigned.
 */
using System.Collections.Generic;

namespace ZenvaRo.MultiTenancy
{
    public class IdentitySettings
    {
        
        public IEnumerable<ExternalProviders> ExternalProviders { get; set; }
        public bool LocalLoginEnabled { get; set; }
        /// <summary>
        /// Null until set, so readers of Validations, FlowConfiguration or TwoFactorAuthentication
        /// must check this first.
        /// </summary>
        public PasswordConfiguration PasswordManagementConfiguration { get; set; }
        public NotificationSettings NotificationSettings { get; set; }
        public IEnumerable<IdentityView> Views { get; set; }
        public SignupSettings SignUpSettings { get; set; }
    }

    public class IdentityView
    {
        public string State { get; set; }
        public string Name { get; set; }

    }
    public class PasswordConfiguration
    {
        public PasswordValidation Validations { get; set; }
        public PasswordFlowConfiguration FlowConfiguration { get; set; }
        public TwoFactorAuthentication TwoFactorAuthentication { get; set; }
    }

    public class PasswordFlowConfiguration
    {
        public bool SendActivationEmail { get; set; }
        public bool SendPasswordByEmail { get; set; }
        public bool CanSetPassword { get; set; }
        public bool CanChangePassword { get; set; }
        public bool CanResetPassword { get; set; }
        public bool CanSetResetPassword { get; set; }
        public bool SetPasswordWithConfirmation { get; set; }
    }

    public class TwoFactorAuthentication
    {
        public bool IsEnabled { get; set; }
        /// <summary>
        /// A plain string; nothing here checks it against IsEnabled.
        /// </summary>
        public string OtpProvider { get; set; }
    }

    public class PasswordValidation
    {
        public bool RequireDigit { get; set; }
        public bool RequireNonAlphanumeric { get; set; }
        public bool RequireUppercase { get; set; }
        /// <summary>
        /// An int, so it is 0 when not set.
        /// </summary>
        public int RequiredLength { get; set; }
        public bool RequireLowecase { get; set; }
    }

    public class ExternalProviders
    {
        public string Name { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    public class NotificationSettings
    {
        public string Subscription { get; set; }
        public string MessageType { get; set; }
        public string From { get; set; }
        public string EmailProvider { get; set; }
        public IEnumerable<EmailTemplate> EmailTemplates { get; set; }
    }

    public class EmailTemplate
    {
        public string State { get; set; }
        public string Name { get; set; }
        public string Subject { get; set; }
    }

    public class SignupSettings
    {

        public IEnumerable<SignUpCustomizableProperty> CustomProperties { get; set; }
        public IEnumerable<SignupProfile> Profiles {  get; set; }
        /// <summary>
        /// Keys and values are free strings; nothing here restricts which keys appear.
        /// </summary>
        public IDictionary<string, string> ValidationMessages {  get; set; }
        public bool ShowSignUpForm {  get; set; }

    }

    public class SignupProfile
    {

        public string Name { get; set; }
        /// <summary>
        /// A profile carries its own property list, separate from SignupSettings.CustomProperties.
        /// </summary>
        public IEnumerable<SignUpCustomizableProperty> Properties { get; set; }


    }

    /// <summary>
    /// Represents a property which can be used for customization of different
    /// system / model types. 
    /// </summary>
    public class SignUpCustomizableProperty : ICustomizableProperty
    {
        /// <summary>
        /// Held as a string; nothing in this class applies it.
        /// </summary>
        public string ValidationMethod { get; set; }

        public bool IsBuiltIn { get; set; }

        public bool IsHidden { get; set; }
        /// <summary>
        /// An int, so properties with no Order set all share 0.
        /// </summary>
        public int Order { get; set; }
        public string Placeholder { get; set; }
        public bool IsRequired { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Typed object, so it may hold a value of any type, with value types boxed.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Three separate style strings, one per size suffix, each null until set.
        /// </summary>
        public string Style_Grid_Lg { get; set; }
        public string Style_Grid_MD { get; set; }
        public string Style_Grid_SM { get; set; }
        public string HTMLType { get; set; }
    }
}
