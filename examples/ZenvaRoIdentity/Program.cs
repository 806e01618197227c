/*
 * Runs one user through the identity client. It lists the profiles, creates a user with two
 * properties, finds the user by name, checks a right and a wrong password, then disables the user
 * and reads the status back by id.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZenvaRo.Identity;

namespace ZenvaRo.Identity.Example
{
    public static class Program
    {
        // The identity service address is the first argument, else the stand-in's default address.
        public static async Task Main(string[] args)
        {
            IIdentityClient client = new IdentityClient(args.FirstOrDefault() ?? "http://127.0.0.1:5080/", "example-token");

            var profiles = await client.GetProfilesAsync();
            Console.WriteLine($"Profiles: {string.Join(", ", profiles.Select(p => p.Name))}");

            // The name carries the local time as HHmmss, so a run at 14:05:09 creates cy140509,
            // and runs at other times of day get other names.
            var userName = $"cy{DateTime.Now:HHmmss}";
            var user = new UniversalPrincipal { UserName = userName, FirstName = "Cy", LastName = "Park", Email = $"{userName}@example.com", Status = Status.Active };
            await client.CreateUserAsync(user, "cy-secret", "cy-secret", new[]
            {
                new UserProperty("region", "Sales", "North"),
                new UserProperty("languages", "Support", new[] { "en", "ro" })
            });
            Console.WriteLine($"Created {userName} with profiles {string.Join(", ", user.Profiles.Select(p => p.Name))}");

            var found = await client.GetUniversalPrincipalByNameAsync(userName);
            Console.WriteLine($"Found {found.FullName}, id {found.Id}, properties {string.Join(", ", found.Properties.Select(p => p.Id))}");

            Console.WriteLine($"Credentials verified: {await client.VerifyCredentialsAsync(userName, "cy-secret")}");
            Console.WriteLine($"Wrong password verified: {await client.VerifyCredentialsAsync(userName, "wrong")}");

            // The id comes from the lookup by name, because the user object built above was given
            // none.
            await client.DisableUserAsync(found.Id);
            Console.WriteLine($"Disabled: status is {(await client.GetUniversalPrincipalByIdAsync(found.Id)).Status}");
        }
    }
}
