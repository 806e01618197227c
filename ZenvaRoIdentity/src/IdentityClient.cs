/*
 * Wraps a REST identity service for organization units, profiles and users. Each public method
 * builds a relative "/api/{controller}/{action}" URL with BuildUrl and sends it through one
 * RestClient created in the constructor, returning the deserialized response. Single lookups and
 * user state changes use GET with query strings; searches, batch lookups, creates, updates and
 * password changes use POST with a body. The overloads that take UserProperty items first run
 * BuildUser, which fetches profiles through GetProfileByNameAsync and rewrites the given user's
 * Profiles and Properties before it is posted.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using ZenvaRo.Common;
using ZenvaRo.Entities;
using System;
using System.Linq;
using System.Dynamic;
using System.Text;

namespace ZenvaRo.Identity
{
    public class IdentityClient : IIdentityClient
    {
        /// <summary>
        /// Created once per instance with the service address and access token, and shared by every
        /// request this class sends.
        /// </summary>
        private RestClient _client;
        /// <summary>
        /// Controller segments placed after "/api/" in every URL that BuildUrl produces.
        /// </summary>
        private const string CONTROLLER_ORGANIZATION_UNIT = "Unit";
        private const string CONTROLLER_PROFILE = "Profile";
        private const string CONTROLLER_USER = "User";

        public IdentityClient(string identityServiceAddress, string accessToken)
        {
            _client = new RestClient(identityServiceAddress, accessToken);
        }

        public async Task<IEnumerable<OrganizationUnit>> GetOrganizationUnitsAsync()
        {
            var url = this.BuildUrl(CONTROLLER_ORGANIZATION_UNIT, "Get");
            return await _client.Get<IEnumerable<OrganizationUnit>>(url);
        }

        /// <summary>
        /// The options object becomes the POST body as it is, and the reply is deserialized as a
        /// collection of units.
        /// </summary>
        public async Task<EntityCollection<OrganizationUnit>> FindOrganizationUnitsAsync(FindOptions findOptions)
        {
            var url = this.BuildUrl(CONTROLLER_ORGANIZATION_UNIT, "Find");
            return await _client.Post<EntityCollection<OrganizationUnit>>(url, findOptions);
        }

        public async Task<OrganizationUnit> GetOrganizationUnitByNameAsync(string name)
        {
            // The name goes into the query string under the key "Name", escaped by BuildUrl, so
            // spaces and reserved characters survive.
            var url = this.BuildUrl(CONTROLLER_ORGANIZATION_UNIT, "GetByName", new Dictionary<string, object>()
            {
                { "Name", name }
            });
            return await _client.Get<OrganizationUnit>(url);
        }

        public async Task<IEnumerable<Profile>> GetProfilesAsync()
        {
            var url = this.BuildUrl(CONTROLLER_PROFILE, "GetAll");
            return await _client.Get<IEnumerable<Profile>>(url);
        }

        public async Task<EntityCollection<Profile>> FindProfilesAsync(FindOptions findOptions)
        {
            // Profile search posts to the "FindProfiles" action, not "Find" as the unit and user
            // searches do.
            var url = this.BuildUrl(CONTROLLER_PROFILE, "FindProfiles");
            return await _client.Post<EntityCollection<Profile>>(url, findOptions);
        }

        public async Task<Profile> GetProfileByNameAsync(string name)
        {
            var url = this.BuildUrl(CONTROLLER_PROFILE, "GetByName", new Dictionary<string, object>()
            {
                { "Name", name }
            });
            return await _client.Get<Profile>(url);
        }

        public async Task<IEnumerable<UniversalPrincipal>> GetUniversalPrincipalsAsync()
        {
            var url = this.BuildUrl(CONTROLLER_USER, "GetAll");
            return await _client.Get<IEnumerable<UniversalPrincipal>>(url);
        }

        /// <summary>
        /// Unlike the unit and profile searches, this takes QueryOptions, which is posted unchanged
        /// as the body.
        /// </summary>
        public async Task<EntityCollection<UniversalPrincipal>> FindUniversalPrincipalsAsync(QueryOptions findOptions)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "Find");
            return await _client.Post<EntityCollection<UniversalPrincipal>>(url, findOptions);

        }

        public async Task<UniversalPrincipal> GetUniversalPrincipalByIdAsync(string id)
        {
            // The user controller's lookups use lowercase query keys ("id", "name"), while the
            // unit and profile lookups use "Name".
            var url = this.BuildUrl(CONTROLLER_USER, "GetById", new Dictionary<string, object>()
            {
                { "id", id },
            });
            return await _client.Get<UniversalPrincipal>(url);
        }

        public async Task<IEnumerable<UniversalPrincipal>> GetUniversalPrincipalsByIdsAsync(IEnumerable<string> ids)
        {
            // Same "GetById" action as the single lookup, but the ids travel as a POST body and no
            // query string is added.
            var url = this.BuildUrl(CONTROLLER_USER, "GetById");           
            return await _client.Post<IEnumerable<UniversalPrincipal>>(url, ids);
        }

        public async Task<UniversalPrincipal> GetUniversalPrincipalByNameAsync(string name)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "GetByName", new Dictionary<string, object>()
            {
                { "name", name },
            });
            return await _client.Get<UniversalPrincipal>(url);
        }

        public async Task<IEnumerable<UniversalPrincipal>> GetUniversalPrincipalsByNamesAsync(IEnumerable<string> names)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "GetByName");
            return await _client.Post<IEnumerable<UniversalPrincipal>>(url, names);
        }

        /// <summary>
        /// The profile names are posted as the body, and the reply is deserialized straight into a
        /// dictionary of principal lists.
        /// </summary>
        public async Task<Dictionary<string, IEnumerable<UniversalPrincipal>>> GetUniversalPrincipalsByProfilesAsync(IEnumerable<string> profileNames)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "GetByProfiles");
            return await _client.Post<Dictionary<string, IEnumerable<UniversalPrincipal>>>(url, profileNames);
        }

        public async Task<Object> CreateUserAsync(UniversalPrincipal user, IEnumerable<UserProperty> properties, bool shouldSendPasswordByEmail)
        {
            // BuildUser changes the passed user object itself, so the caller's instance holds the
            // rebuilt Profiles and Properties afterwards.
            var systemUser = await this.BuildUser(user, properties);
            var url = this.BuildUrl(CONTROLLER_USER, "AddUser", new Dictionary<string, object>()
            {
                { "shouldSendPasswordByEmail", shouldSendPasswordByEmail }
            });
            return await _client.Post<object>(url, systemUser);
        }

        public async Task<Object> CreateUserAsync(UniversalPrincipal user, string password, string passwordConfirmation, IEnumerable<UserProperty> properties, bool shouldSendPasswordByEmail)
        {
            var systemUser = await this.BuildUser(user, properties);
            var url = this.BuildUrl(CONTROLLER_USER, "AddUserWithPassword", new Dictionary<string, object>()
            {
                { "shouldSendPasswordByEmail", shouldSendPasswordByEmail }
            });
            // The flag is sent twice, once in the query string and once in the body; the body's
            // member names come from the anonymous object's members.
            return await _client.Post<object>(url, new
            {
                user = systemUser,
                password,
                passwordConfirmation,
                shouldSendPasswordByEmail,
            });
        }

        public async Task<Object> CreateUserAsync(UniversalPrincipal user, bool shouldSendPasswordByEmail)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "AddUser", new Dictionary<string, object>()
            {
                { "shouldSendPasswordByEmail", shouldSendPasswordByEmail }
            });
            // Posts the user exactly as given, with no profile lookups, so its Profiles and
            // Properties must already be filled in by the caller.
            return await _client.Post<object>(url, user);
        }

        public async Task<Object> CreateUserAsync(UniversalPrincipal user, string password, string passwordConfirmation, bool shouldSendPasswordByEmail)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "AddUserWithPassword", new Dictionary<string, object>()
            {
                { "shouldSendPasswordByEmail", shouldSendPasswordByEmail }
            });
            // Same request shape as the properties overload, but the user member is the caller's
            // object unchanged.
            return await _client.Post<object>(url, new
            {
                user,
                password,
                passwordConfirmation,
                shouldSendPasswordByEmail,
            });
        }

        public async Task<Object> UpdateUserAsync(UniversalPrincipal user)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "UpdateUser");
            return await _client.Post<object>(url, user);
        }

        public async Task<object> UpdateUserAsync(UniversalPrincipal user, IEnumerable<UserProperty> properties)
        {
            // Any Profiles and Properties the user already had are replaced by those rebuilt from
            // the given properties.
            var systemUser = await this.BuildUser(user, properties);
            var url = this.BuildUrl(CONTROLLER_USER, "UpdateUser");
            return await _client.Post<object>(url, systemUser);
        }

        public async Task DeleteUserAsync(string userId)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "DeleteUser", new Dictionary<string, object>()
            {
                { "userId", userId },
            });
            // The boolean reply is read but discarded, so the task completes without telling the
            // caller whether the service reported success.
            await _client.Get<bool>(url);
        }

        public async Task EnableUserAsync(string userId)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "EnableUser", new Dictionary<string, object>()
            {
                { "userId", userId },
            });
            await _client.Get<bool>(url);
        }

        public async Task DisableUserAsync(string userId)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "DisableUser", new Dictionary<string, object>()
            {
                { "userId", userId },
            });
            await _client.Get<bool>(url);
        }

        public async Task<bool> SendActivationLink(string name)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "SendActivationLink", new Dictionary<string, object>()
            {
                { "name", name },
            });
            return await _client.Get<bool>(url);
        }

        public async Task<bool> VerifyCredentialsAsync(string username, string password)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "VerifyCredentialsAsync");
            // The credentials go in a POST body; the action name here ends in "Async", unlike the
            // other action names.
            return await _client.Post<bool>(url, new UserLoginRequest()
            {
                Username = username,
                Password = password,
            });
        }

        #region Helper methods
        /// <summary>
        /// Builds "/api/{controller}/{action}" and, when parameters are given, appends
        /// "key=value&amp;" for each one. Example: ("User", "GetByName", {name: "a b"}) gives
        /// "/api/User/GetByName?name=a%20b&amp;", trailing ampersand included. Keys are not
        /// escaped, only values.
        /// </summary>
        private string BuildUrl(string controllerName, string actionName, IDictionary<string, object> queryParameters = null)
        {
            var actionUrl = $"/api/{controllerName}/{actionName}";

            if (queryParameters != null)
            {
                var parameters = new StringBuilder();
                foreach(var queryParam in queryParameters)
                   parameters.Append($"{queryParam.Key}={Uri.EscapeDataString(Convert.ToString(queryParam.Value))}&");
                // An empty but non-null dictionary still adds a bare "?" with nothing after it.
                actionUrl = $"{actionUrl}?{parameters.ToString()}";
            }
            return actionUrl;
        }

        /// <summary>
        /// Rebuilds the user's profile and property lists from the given properties. Each
        /// property's Id must appear among its profile's properties, or FirstOrDefault gives null
        /// and the next assignment throws. An empty sequence leaves the user with empty Profiles
        /// and Properties; a null sequence throws when the loop starts.
        /// </summary>
        private async Task<UniversalPrincipal> BuildUser(UniversalPrincipal user, IEnumerable<UserProperty> properties)
        {
            var userProfiles = Enumerable.Empty<UserProfile>();
            var userProperties = Enumerable.Empty<Property>();
            foreach (var property in properties)
            {
                // Awaits the profile lookup once per property, so each property costs one round
                // trip, even when several share a profile name.
                var dBProfile = await GetProfileByNameAsync(property.ProfileName);
                // A profile is added only if no entry with its Id is already present, so
                // properties from one profile give a single UserProfile. The lazy sequence is
                // rebuilt as a list on each check.
                if (userProfiles.ToList().FindIndex(up => up.Id == dBProfile.Id) == -1)
                {
                    userProfiles = userProfiles.Concat(new[]
                    {
                        new UserProfile(dBProfile.Id, dBProfile.Title, dBProfile.Name, dBProfile.EntityId)
                    });
                }

                // The property object comes from the fetched profile, so it carries the service's
                // definition, while Value and ProfileName are overwritten from the caller's item.
                var dBProperty = dBProfile.Properties.FirstOrDefault(p => p.Id == property.Id);
                dBProperty.Value = property.Value;
                dBProperty.ProfileName = property.ProfileName;

                // Each Concat wraps the previous sequence. Properties are appended in input order
                // and never deduplicated, so a repeated Id appears more than once.
                userProperties = userProperties.Concat(new[]
                {
                    dBProperty
                });
            }

            user.Profiles = userProfiles;
            user.Properties = userProperties;

            return user;
        }

        /// <summary>
        /// Builds a dynamic object whose members searchFields and searchValue serialize under those
        /// exact names.
        /// </summary>
        private object GetSearchPayload(IEnumerable<string> searchFields, string searchValue)
        {
            dynamic query = new ExpandoObject();
            query.searchFields = searchFields;
            query.searchValue = searchValue;

            return query;
        }

        /// <summary>
        /// Same as the search payload with skip and take added; the values are stored as given,
        /// without range checks.
        /// </summary>
        private object GetPagingPayload(int skip, int take, IEnumerable<string> searchFields, string searchValue)
        {
            dynamic query = new ExpandoObject();
            query.skip = skip;
            query.take = take;
            query.searchFields = searchFields;
            query.searchValue = searchValue;

            return query;
        }
        #endregion

        /// <summary>
        /// Posts the user id with the current and new password; the body's member names match the
        /// parameter names.
        /// </summary>
        public async Task<Object> ChangePassword(string userId, string currentPassword, string newPassword)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "ChangePassword");
            return await _client.Post<object>(url, new
            {
                userId,
                currentPassword,
                newPassword,
            });
        }
        
        /// <summary>
        /// This overload sends the email in the query string of a GET to the same "ResetPassword"
        /// action that the other overload POSTs to.
        /// </summary>
        public async Task<Object> ResetPassword(string email)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "ResetPassword", new Dictionary<string, object>()
            {
                { "email", email },
            });
            return await _client.Get<object>(url);
        }

        /// <summary>
        /// Sets a password for a user id directly, with the confirmation posted next to it in the
        /// body.
        /// </summary>
        public async Task<Object> ResetPassword(string userId, string password, string passwordConfirmation)
        {
            var url = this.BuildUrl(CONTROLLER_USER, "ResetPassword");
            return await _client.Post<object>(url, new
            {
                userId,
                password,
                passwordConfirmation
            });
        }

    }
}
