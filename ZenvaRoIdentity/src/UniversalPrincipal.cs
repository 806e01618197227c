using System.Collections.Generic;
using System.Linq;

namespace ZenvaRo.Identity
{

    /// <summary>
    /// The numeric values 0 and 1 are explicit, so stored or serialized numbers keep their meaning
    /// if members are reordered.
    /// </summary>
    public enum Status
    {
        Inactive = 0,
        Active = 1
    }

    public class UniversalPrincipal
    {

        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Always holds the space, so a user with no names gives " " and one with only a first name
        /// gives "Ann ".
        /// </summary>
        public string FullName => string.Format("{0} {1}", string.IsNullOrWhiteSpace(FirstName) ? string.Empty : FirstName, string.IsNullOrWhiteSpace(LastName) ? string.Empty : LastName);
        public string PhoneNumber { get; set; }
        public Status Status { get; set; }
        public IEnumerable<UserProfile> Profiles { get; set; }
        public IEnumerable<Common.Property> Properties { get; set; }
        public IEnumerable<string> OrganizationUnits { get; set; } // Security unit list
        public string PreferredLanguage { get; set; }
        public IEnumerable<int> EntityId { get; set;}
        public IEnumerable<int> Lob { get; set;}
        public bool TwoFactorEnabled { get; set;}
        public bool PhoneNumberConfirmed { get; set;}
        public bool EmailConfirmed { get; set;}

        /// <summary>
        /// The collections start empty so the profile checks can call Any() without a null check.
        /// Properties is not set here and stays null.
        /// </summary>
        public UniversalPrincipal()
        {
            Profiles = Enumerable.Empty<UserProfile>();
            OrganizationUnits = Enumerable.Empty<string>();
            EntityId = Enumerable.Empty<int>();
            Lob = Enumerable.Empty<int>();
        }

        /// <summary>
        /// Tests to see if the Person object is a member of any of the roles listed in profiles string
        /// </summary>
        /// <param name="profiles">String containing profiles to verify</param>
        /// <returns>Boolean who tells whether the person is member of a list of profiles</returns>
        public bool IsInProfiles(IEnumerable<string> profiles)
        {
            // A null or empty list means no restriction, so the check passes.
            if (profiles == null || !profiles.Any()) return true;
            if (!this.Profiles.Any()) return false;
            // Matches profile names without regard to case.
            return this.Profiles.Any(cp => profiles.Any(p => p.Equals(cp.Name, System.StringComparison.OrdinalIgnoreCase)));
        }

        /// <param name="profiles">Profiles to verify</param>
        /// <returns>Common profiles between passed in profiles and user.profiles</returns>
        public IEnumerable<string> CommonProfiles(IEnumerable<string> profiles)
        {
            // Returns the requested names the user holds, in the order they were passed and with
            // their original casing.
            if (profiles == null || !profiles.Any() || !this.Profiles.Any()) return new List<string>();
            return profiles.Where(p => this.Profiles.Any(up => up.Name.Equals(p, System.StringComparison.OrdinalIgnoreCase)));
        }
    }

}
