// Stand-in of the identity service (a sign-in service, not rebuilt here): the routes IdentityClient
// calls, on the profiles, organization units and users seeded from seed.json and kept in memory.
// Passwords are kept as given. An unknown name, id or email answers 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenvaRo.Common.Entities;
using ZenvaRo.Entities;
using ZenvaRo.Identity;

namespace ZenvaRo.Services
{
    public static class Identity
    {
        private class Seed
        {
            public List<Profile> Profiles { get; set; }
            public List<OrganizationUnit> Units { get; set; }
            public List<UniversalPrincipal> Users { get; set; }
            public Dictionary<string, string> Passwords { get; set; }
        }

        private class PasswordRequest
        {
            public UniversalPrincipal User { get; set; }
            public string UserId { get; set; }
            public string Password { get; set; }
            public string PasswordConfirmation { get; set; }
            public string CurrentPassword { get; set; }
            public string NewPassword { get; set; }
        }

        private static readonly Dictionary<string, Func<int, bool>> Orders = new Dictionary<string, Func<int, bool>>
        {
            [QueryOperators.Equal] = c => c == 0,
            [QueryOperators.NotEqual] = c => c != 0,
            [QueryOperators.Gt] = c => c > 0,
            [QueryOperators.Gte] = c => c >= 0,
            [QueryOperators.Lt] = c => c < 0,
            [QueryOperators.Lte] = c => c <= 0,
        };

        public static void Map(WebApplication app, string seedFile)
        {
            var seed = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(seedFile));
            var units = seed.Units;
            var profiles = seed.Profiles;
            var users = seed.Users;
            var passwords = seed.Passwords;
            UniversalPrincipal ById(string id) => users.FirstOrDefault(u => u.Id == id);
            UniversalPrincipal ByName(string name) => users.FirstOrDefault(u => u.UserName == name);
            UniversalPrincipal Add(UniversalPrincipal user, string password)
            {
                user.Id = Guid.NewGuid().ToString("N");
                users.Add(user);
                passwords[user.Id] = password;
                return user;
            }

            app.MapGet("/api/Unit/Get", () => Json(units));
            app.MapPost("/api/Unit/Find", async (HttpRequest request) => Json(Find(units, await Read<FindOptions>(request))));
            app.MapGet("/api/Unit/GetByName", (string name) => Json(units.FirstOrDefault(u => u.Name == name)));

            app.MapGet("/api/Profile/GetAll", () => Json(profiles));
            app.MapPost("/api/Profile/FindProfiles", async (HttpRequest request) => Json(Find(profiles, await Read<FindOptions>(request))));
            app.MapGet("/api/Profile/GetByName", (string name) => Json(profiles.FirstOrDefault(p => p.Name == name)));

            app.MapGet("/api/User/GetAll", () => Json(users));
            app.MapPost("/api/User/Find", async (HttpRequest request) =>
            {
                var options = await Read<QueryOptions>(request);
                return Json(Page(users.Where(u => Matches(u, options.Expression)), options.SortByFields, options.Skip, options.Take));
            });
            app.MapGet("/api/User/GetById", (string id) => Json(ById(id)));
            app.MapPost("/api/User/GetById", async (HttpRequest request) =>
            {
                var ids = await Read<List<string>>(request);
                return Json(users.Where(u => ids.Contains(u.Id)));
            });
            app.MapGet("/api/User/GetByName", (string name) => Json(ByName(name)));
            app.MapPost("/api/User/GetByName", async (HttpRequest request) =>
            {
                var names = await Read<List<string>>(request);
                return Json(users.Where(u => names.Contains(u.UserName)));
            });
            app.MapPost("/api/User/GetByProfiles", async (HttpRequest request) =>
            {
                var names = await Read<List<string>>(request);
                return Json(names.Distinct().ToDictionary(n => n, n => users.Where(u => u.IsInProfiles(new[] { n }))));
            });

            app.MapPost("/api/User/AddUser", async (HttpRequest request) => Json(Add(await Read<UniversalPrincipal>(request), null)));
            app.MapPost("/api/User/AddUserWithPassword", async (HttpRequest request) =>
            {
                var body = await Read<PasswordRequest>(request);
                return body.Password != body.PasswordConfirmation ? Results.BadRequest() : Json(Add(body.User, body.Password));
            });
            app.MapPost("/api/User/UpdateUser", async (HttpRequest request) =>
            {
                var user = await Read<UniversalPrincipal>(request);
                var index = users.FindIndex(u => u.Id == user.Id);
                if (index == -1)
                {
                    return Results.NotFound();
                }
                users[index] = user;
                return Json(user);
            });
            app.MapGet("/api/User/DeleteUser", (string userId) => Json(ById(userId) is UniversalPrincipal user ? users.Remove(user) : null));
            app.MapGet("/api/User/EnableUser", (string userId) => SetStatus(ById(userId), Status.Active));
            app.MapGet("/api/User/DisableUser", (string userId) => SetStatus(ById(userId), Status.Inactive));
            app.MapGet("/api/User/SendActivationLink", (string name) => Json(ByName(name) != null ? true : null));

            app.MapPost("/api/User/VerifyCredentialsAsync", async (HttpRequest request) =>
            {
                var login = await Read<UserLoginRequest>(request);
                var user = ByName(login.Username);
                return Json(user == null ? null : user.Status == Status.Active && passwords.GetValueOrDefault(user.Id) == login.Password);
            });
            app.MapPost("/api/User/ChangePassword", async (HttpRequest request) =>
            {
                var body = await Read<PasswordRequest>(request);
                return SetPassword(body.UserId, passwords.GetValueOrDefault(body.UserId ?? "") == body.CurrentPassword, body.NewPassword);
            });
            app.MapGet("/api/User/ResetPassword", (string email) => Json(users.Any(u => u.Email == email) ? true : null));
            app.MapPost("/api/User/ResetPassword", async (HttpRequest request) =>
            {
                var body = await Read<PasswordRequest>(request);
                return SetPassword(body.UserId, body.Password == body.PasswordConfirmation, body.Password);
            });

            IResult SetPassword(string userId, bool allowed, string password)
            {
                if (ById(userId) == null)
                {
                    return Results.NotFound();
                }
                if (!allowed)
                {
                    return Results.BadRequest();
                }
                passwords[userId] = password;
                return Json(true);
            }
        }

        private static IResult SetStatus(UniversalPrincipal user, Status status)
        {
            if (user == null)
            {
                return Results.NotFound();
            }
            user.Status = status;
            return Json(true);
        }

        private static async Task<T> Read<T>(HttpRequest request)
        {
            return JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync());
        }

        private static IResult Json(object value)
        {
            return value == null ? Results.NotFound() : Results.Content(JsonConvert.SerializeObject(value), "application/json");
        }

        private static EntityCollection<T> Find<T>(IEnumerable<T> items, FindOptions options)
        {
            var union = options.Union ?? Enumerable.Empty<FindExpression>();
            var intersection = options.Intersection ?? Enumerable.Empty<FindExpression>();
            var matches = items.Where(i => intersection.All(e => Holds(i, e)) && (!union.Any() || union.Any(e => Holds(i, e))));
            return Page(matches, options.SortByFields, options.Skip, options.Take);
        }

        private static EntityCollection<T> Page<T>(IEnumerable<T> matches, IDictionary<string, Sorting> sortByFields, int? skip, int? take)
        {
            var list = matches.ToList();
            IEnumerable<T> page = list;
            if (sortByFields != null)
            {
                var order = Comparer<T>.Create((x, y) => sortByFields
                    .Select(f => (int)f.Value * Compare(Token(Value(x, f.Key)), Token(Value(y, f.Key))))
                    .FirstOrDefault(c => c != 0));
                page = page.OrderBy(i => i, order);
            }
            page = page.Skip(skip ?? 0).Take(take ?? int.MaxValue);
            return new EntityCollection<T> { TotalRecords = list.Count, Data = page.ToList() };
        }

        private static bool Matches(object item, FindExpression expression)
        {
            if (expression.Expressions.Any())
            {
                return expression.ExpressionsOperator == FindExpressionOperator.And
                    ? expression.Expressions.All(e => Matches(item, e))
                    : expression.Expressions.Any(e => Matches(item, e));
            }
            return expression.Property == null || Holds(item, expression);
        }

        private static bool Holds(object item, FindExpression expression)
        {
            var actual = Token(Value(item, expression.Property));
            var expected = Token((object)expression.Value);
            var op = expression.Operator;
            if (op == QueryOperators.Contains || op == QueryOperators.DoesNotContain)
            {
                var contains = actual is JArray list
                    ? list.Any(t => Compare(t, expected) == 0)
                    : actual.ToString().Contains(expected.ToString());
                return contains == (op == QueryOperators.Contains);
            }
            if (op == QueryOperators.StartsWith)
            {
                return actual.ToString().StartsWith(expected.ToString());
            }
            if (!Orders.TryGetValue(op ?? "", out var holds))
            {
                throw new ArgumentException($"Unknown operator {op}");
            }
            return holds(Compare(actual, expected));
        }

        private static object Value(object item, string property)
        {
            return item.GetType().GetProperty(property ?? "", BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.GetValue(item);
        }

        private static JToken Token(object value)
        {
            return value == null ? JValue.CreateNull() : JToken.FromObject(value);
        }

        private static int Compare(JToken x, JToken y)
        {
            return x is JValue a && y is JValue b ? a.CompareTo(b) : JToken.DeepEquals(x, y) ? 0 : 1;
        }
    }
}
