/*
 * Declares the asynchronous contract for an identity service: listing, searching and looking up
 * principals, organization units and profiles, plus creating, updating, deleting, enabling and
 * disabling users, checking credentials and handling passwords.
 */
using ZenvaRo.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZenvaRo.Identity
{
    public interface IIdentityClient
    {
        Task<IEnumerable<UniversalPrincipal>> GetUniversalPrincipalsAsync();
        /// <summary>
        /// Principals are searched with QueryOptions, while units and profiles below take
        /// FindOptions; each search returns an EntityCollection rather than a plain sequence.
        /// </summary>
        Task<EntityCollection<UniversalPrincipal>> FindUniversalPrincipalsAsync(QueryOptions findOptions);
        Task<UniversalPrincipal> GetUniversalPrincipalByNameAsync(string name);
        Task<UniversalPrincipal> GetUniversalPrincipalByIdAsync(string id);
        Task<IEnumerable<UniversalPrincipal>> GetUniversalPrincipalsByIdsAsync(IEnumerable<string> ids);
        Task<IEnumerable<UniversalPrincipal>> GetUniversalPrincipalsByNamesAsync(IEnumerable<string> names);
        /// <summary>
        /// Takes a batch of profile names and returns one string-keyed dictionary of principal
        /// sequences.
        /// </summary>
        Task<Dictionary<string, IEnumerable<UniversalPrincipal>>> GetUniversalPrincipalsByProfilesAsync(IEnumerable<string> profileNames);

        Task<IEnumerable<OrganizationUnit>> GetOrganizationUnitsAsync();
        Task<EntityCollection<OrganizationUnit>> FindOrganizationUnitsAsync(FindOptions findOptions);
        Task<OrganizationUnit> GetOrganizationUnitByNameAsync(string name);

        Task<IEnumerable<Profile>> GetProfilesAsync();
        Task<EntityCollection<Profile>> FindProfilesAsync(FindOptions findOptions);
        Task<Profile> GetProfileByNameAsync(string name);

        /// <summary>
        /// The four CreateUserAsync overloads differ only in whether a password with its
        /// confirmation and extra UserProperty values are passed; each defaults
        /// shouldSendPasswordByEmail to false.
        /// </summary>
        Task<object> CreateUserAsync(UniversalPrincipal user, bool shouldSendPasswordByEmail = false);

        Task<object> CreateUserAsync(UniversalPrincipal user, IEnumerable<UserProperty> properties, bool shouldSendPasswordByEmail = false);

        Task<object> CreateUserAsync(UniversalPrincipal user, string password, string passwordConfirmation, IEnumerable<UserProperty> properties, bool shouldSendPasswordByEmail = false);

        Task<object> CreateUserAsync(UniversalPrincipal user, string password, string passwordConfirmation, bool shouldSendPasswordByEmail = false);

        Task<object> UpdateUserAsync(UniversalPrincipal user, IEnumerable<UserProperty> properties);

        Task<object> UpdateUserAsync(UniversalPrincipal user);

        Task DeleteUserAsync(string userId);

        Task EnableUserAsync(string userId);

        Task DisableUserAsync(string userId);

        Task<bool> SendActivationLink(string name);

        Task<bool> VerifyCredentialsAsync(string username, string password);
        /// <summary>
        /// These password methods return tasks despite lacking the Async suffix; one reset takes
        /// only an email, the other an id, new password and confirmation.
        /// </summary>
        Task<object> ChangePassword(string userId, string currentPassword, string newPassword);
        Task<object> ResetPassword(string email);
        Task<object> ResetPassword(string userId, string password, string passwordConfirmation);
    }
}
