/*
 * Runs IIdentityClient against the service process that the shared ServicesFixture starts. Each
 * test calls client methods and checks the returned users, units and profiles against one of two
 * sources. The first is data the service already holds: users ann and bo, units North, South and
 * Lab, and profiles Sales, Support and Admin. The second is users the test creates itself under
 * distinct names beginning with "t-", so the tests can share one service instance. One test also
 * drives a create call from a thread with its own SynchronizationContext and checks that the call
 * still completes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenvaRo.Common.Entities;
using ZenvaRo.Entities;
using ZenvaRo.Identity;

namespace ZenvaRo.Tests.Identity
{
    /// <summary>
    /// Joins the "Services" collection, so every class in it shares one ServicesFixture instance
    /// and xUnit does not run these tests in parallel with each other.
    /// </summary>
    [Collection("Services")]
    public class IdentityClientTests
    {
        private readonly IIdentityClient _client;

        public IdentityClientTests(ServicesFixture services)
        {
            // xUnit builds a new class instance for each test, so each test gets its own client
            // while the service process stays shared.
            _client = new IdentityClient(services.Address, "token-1");
        }

        /// <summary>
        /// A UI thread's context: one thread runs the posted continuations in turn.
        /// </summary>
        private sealed class UiContext : SynchronizationContext
        {
            /// <summary>
            /// Continuations posted from any thread land here, and the thread that set this context
            /// drains the queue until CompleteAdding is called.
            /// </summary>
            public BlockingCollection<Action> Queue { get; } = new BlockingCollection<Action>();

            /// <summary>
            /// Only Post is overridden, so awaits that resume on this context are queued to the
            /// pumping thread instead of running on the thread pool.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                Queue.Add(() => d(state));
            }
        }

        /// <summary>
        /// Creates an active user, passing the same text for both password arguments, and reads the
        /// new id from the "Id" field of the JSON object the client returns.
        /// </summary>
        private async Task<string> Create(string userName, string password)
        {
            var user = new UniversalPrincipal { UserName = userName, Status = Status.Active };
            return (string)((JObject)await _client.CreateUserAsync(user, password, password))["Id"];
        }

        [Fact]
        public async Task Users_AreFoundEveryWay()
        {
            // The two conditions are combined with AND: status 1 and a user name starting with
            // "an". Per the asserts below, only ann matches, giving one record.
            var query = new QueryOptions();
            query.Expression.AddExpressionsWithAndOperator(new[]
            {
                new FindExpression("Status", QueryOperators.Equal, 1),
                new FindExpression("UserName", QueryOperators.StartsWith, "an")
            });
            var found = await _client.FindUniversalPrincipalsAsync(query);
            // Asks for two profiles at once. The result is keyed by profile name, and Admin, which
            // has no members, still gets an entry holding an empty list.
            var byProfiles = await _client.GetUniversalPrincipalsByProfilesAsync(new[] { "Sales", "Admin" });

            Assert.Contains(await _client.GetUniversalPrincipalsAsync(), u => u.UserName == "bo");
            Assert.Equal(new[] { "ann" }, found.Data.Select(u => u.UserName));
            Assert.Equal(1, found.TotalRecords);
            Assert.Equal("Ann Lee", (await _client.GetUniversalPrincipalByIdAsync("1")).FullName);
            // Unknown ids are dropped rather than returned as null: three ids go in and two users
            // come out, in request order.
            Assert.Equal(new[] { "1", "2" }, (await _client.GetUniversalPrincipalsByIdsAsync(new[] { "1", "2", "none" })).Select(u => u.Id));
            Assert.Equal("1", (await _client.GetUniversalPrincipalByNameAsync("ann")).Id);
            // A name lookup with no match yields null rather than throwing.
            Assert.Null(await _client.GetUniversalPrincipalByNameAsync("nobody"));
            Assert.Equal(new[] { "2" }, (await _client.GetUniversalPrincipalsByNamesAsync(new[] { "bo", "nobody" })).Select(u => u.Id));
            Assert.Contains(byProfiles["Sales"], u => u.UserName == "ann");
            Assert.Empty(byProfiles["Admin"]);
        }

        [Fact]
        public async Task Users_AreCreatedAndUpdated_AgainstTheProfiles()
        {
            var user = new UniversalPrincipal { UserName = "t-create" };
            // Each property names its profile. Creating the user with these properties attaches it
            // to Sales and Support, in the order the properties were given.
            var id = (string)((JObject)await _client.CreateUserAsync(user, new[]
            {
                new UserProperty("quota", "Sales", 5),
                new UserProperty("languages", "Support", new[] { "en" })
            }))["Id"];
            var stored = await _client.GetUniversalPrincipalByIdAsync(id);

            Assert.Equal(new[] { "Sales", "Support" }, stored.Profiles.Select(p => p.Name));
            // The stored data types come from the profile definitions: the number 5 becomes
            // Decimal and the string array becomes Text.
            Assert.Equal(new[] { "quota Sales Decimal", "languages Support Text" }, stored.Properties.Select(p => $"{p.Id} {p.ProfileName} {p.DataType}"));
            // The value comes back from JSON as a long, not as the int 5 that was sent.
            Assert.Equal(5L, stored.Properties.First().Value);

            stored.LastName = "Updated";
            // Updating with a property list replaces the whole set: afterwards only region
            // remains, and quota and languages are gone.
            await _client.UpdateUserAsync(stored, new[] { new UserProperty("region", "Sales", "East") });
            var updated = await _client.GetUniversalPrincipalByIdAsync(id);

            Assert.Equal("Updated", updated.LastName);
            Assert.Equal(new[] { "region East" }, updated.Properties.Select(p => $"{p.Id} {p.Value}"));
            // Differing password arguments make the create return null instead of throwing.
            Assert.Null(await _client.CreateUserAsync(new UniversalPrincipal { UserName = "t-refused" }, "a", "b"));

            // Runs a create on a dedicated thread whose SynchronizationContext is UiContext.
            // Continuations that capture the context are queued back to that thread and run by its
            // pump loop.
            var ui = new UiContext();
            Task<object> fromUi = null;
            var uiThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(ui);
                fromUi = _client.CreateUserAsync(new UniversalPrincipal { UserName = "t-ui" }, new[] { new UserProperty("quota", "Sales", 1) });
                // With no task running on this new thread, ContinueWith uses the default scheduler
                // and runs on the thread pool. Its CompleteAdding call ends the foreach below and
                // lets the thread exit.
                fromUi.ContinueWith(t => ui.Queue.CompleteAdding());
                foreach (var action in ui.Queue.GetConsumingEnumerable())
                {
                    action();
                }
            }) { IsBackground = true };
            uiThread.Start();

            // Join returns false after twenty seconds if the create never completed on this
            // context.
            Assert.True(uiThread.Join(TimeSpan.FromSeconds(20)));
            // fromUi is assigned before the pump loop starts and Join has succeeded, so it is set
            // here.
            Assert.NotNull(await fromUi);
        }

        [Fact]
        public async Task Users_AreEnabledDisabledAndDeleted()
        {
            // Created without a password.
            var id = (string)((JObject)await _client.CreateUserAsync(new UniversalPrincipal { UserName = "t-status" }))["Id"];

            await _client.EnableUserAsync(id);
            Assert.Equal(Status.Active, (await _client.GetUniversalPrincipalByIdAsync(id)).Status);
            await _client.DisableUserAsync(id);
            Assert.Equal(Status.Inactive, (await _client.GetUniversalPrincipalByIdAsync(id)).Status);
            // SendActivationLink looks the user up by user name and returns false for an unknown
            // one.
            Assert.True(await _client.SendActivationLink("t-status"));
            Assert.False(await _client.SendActivationLink("nobody"));
            await _client.DeleteUserAsync(id);
            // After deletion a lookup by id returns null.
            Assert.Null(await _client.GetUniversalPrincipalByIdAsync(id));
        }

        [Fact]
        public async Task Passwords_AreVerifiedChangedAndReset()
        {
            var id = await Create("t-password", "old");

            Assert.True(await _client.VerifyCredentialsAsync("t-password", "old"));
            Assert.False(await _client.VerifyCredentialsAsync("t-password", "bad"));
            // ChangePassword yields null when the old password is wrong and true on success.
            Assert.Null(await _client.ChangePassword(id, "bad", "new"));
            Assert.Equal(true, await _client.ChangePassword(id, "old", "new"));
            Assert.True(await _client.VerifyCredentialsAsync("t-password", "new"));
            // ResetPassword takes two forms. By e-mail address, it returns null for an unknown
            // address. By id with a new password given twice, it returns null when the two differ.
            Assert.Equal(true, await _client.ResetPassword("ann@example.com"));
            Assert.Null(await _client.ResetPassword("nobody@example.com"));
            Assert.Null(await _client.ResetPassword(id, "x", "y"));
            Assert.Equal(true, await _client.ResetPassword(id, "x", "x"));
            Assert.True(await _client.VerifyCredentialsAsync("t-password", "x"));
            // A disabled user fails verification even with the right password.
            await _client.DisableUserAsync(id);
            Assert.False(await _client.VerifyCredentialsAsync("t-password", "x"));
        }

        [Fact]
        public async Task Units_AreListedFoundAndNamed()
        {
            // Results are sorted by Name descending and limited to one record, yet TotalRecords
            // still counts every match found before Take applies.
            var options = new FindOptions { SortByFields = new Dictionary<string, Sorting> { ["Name"] = Sorting.Descending }, Take = 1 };
            // Only units with EntityId 1 match, North and South, so the first by descending name
            // is South.
            options.AddIntersection("EntityId", QueryOperators.Equal, 1);
            var found = await _client.FindOrganizationUnitsAsync(options);

            Assert.Equal(new[] { "North", "South", "Lab" }, (await _client.GetOrganizationUnitsAsync()).Select(u => u.Name));
            Assert.Equal(2, found.TotalRecords);
            Assert.Equal(new[] { "South" }, found.Data.Select(u => u.Name));
            Assert.Equal(2, (await _client.GetOrganizationUnitByNameAsync("Lab")).EntityId);
        }

        [Fact]
        public async Task Profiles_AreListedFoundAndNamed()
        {
            var options = new FindOptions();
            // The two union clauses are ORed together: Name equal to Admin, or Title containing
            // "port", which picks Support. Results come back with Support first.
            options.AddUnion("Name", QueryOperators.Equal, "Admin");
            options.AddUnion("Title", QueryOperators.Contains, "port");

            Assert.Equal(3, (await _client.GetProfilesAsync()).Count());
            Assert.Equal(new[] { "Support", "Admin" }, (await _client.FindProfilesAsync(options)).Data.Select(p => p.Name));
            // Profile properties come back in the service's order, region before quota.
            Assert.Equal(new[] { "region", "quota" }, (await _client.GetProfileByNameAsync("Sales")).Properties.Select(p => p.Id));
            Assert.Null(await _client.GetProfileByNameAsync("None"));
        }
    }
}
