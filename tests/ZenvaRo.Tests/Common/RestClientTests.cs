/*
 * Tests RestClient against a local HttpListener that answers a single request with a chosen status
 * and body. It also tests how ServiceAddressLocator formats an address template with and without a
 * registered tenant resolver.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZenvaRo.Common;
using ZenvaRo.MultiTenancy;

namespace ZenvaRo.Tests.Common
{
    public class RestClientTests
    {
        /// <summary>
        /// Makes the call against a listener that answers its one request with the status and body.
        /// </summary>
        private static async Task<(T Result, HttpListenerRequest Request)> Serve<T>(HttpStatusCode status, string body, Func<RestClient, Task<T>> call)
        {
            // The fixture supplies the port, and the listener's prefix is also the client's base
            // address.
            var address = $"http://127.0.0.1:{ServicesFixture.FreePort()}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            try
            {
                // The call starts before the listener accepts, and its task is awaited only after
                // the response is closed, because awaiting it earlier would wait for a reply that
                // is never sent.
                var result = call(new RestClient(address, "token-1"));
                var context = await listener.GetContextAsync();
                context.Response.StatusCode = (int)status;
                await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(body));
                context.Response.Close();
                return (await result, context.Request);
            }
            finally
            {
                // Stopping the listener in finally releases the port even when the call or the
                // reply throws.
                listener.Stop();
            }
        }

        [Fact]
        public async Task Calls_CarryTokenAndHeaders_AndAFailedStatusGivesDefault()
        {
            // The dictionary's entries are expected to arrive as request headers next to the
            // bearer token given to the client.
            var (items, request) = await Serve(HttpStatusCode.OK, "[1,2]", c => c.Get<int[]>("api/items", new Dictionary<string, string> { ["X-Tenant"] = "acme" }));
            var (failed, _) = await Serve(HttpStatusCode.InternalServerError, "[3]", c => c.Post<int[]>("api/items", new { Id = 3 }));

            Assert.Equal(new[] { 1, 2 }, items);
            Assert.Equal("/api/items", request.Url.AbsolutePath);
            Assert.Equal("Bearer token-1", request.Headers["Authorization"]);
            Assert.Equal("acme", request.Headers["X-Tenant"]);
            // The 500 reply carries a body, yet the result is expected to be the default null
            // rather than the parsed body.
            Assert.Null(failed);
        }

        [Fact]
        public void ServiceAddressLocator_FormatsTheAddressForTheTenant()
        {
            ServiceAddressLocator Locator(ITenantResolver resolver)
            {
                // Each locator gets its own provider, and the resolver is registered only when one
                // is given.
                var services = new ServiceCollection();
                if (resolver != null)
                {
                    services.AddSingleton(resolver);
                }
                return new ServiceAddressLocator(services.BuildServiceProvider());
            }

            // With no resolver the template is returned unchanged, a tenant named "acme" fills
            // {0}, and a tenant with a null name is expected to throw exactly Exception.
            Assert.Equal("http://x/{0}/", Locator(null).Get("http://x/{0}/"));
            Assert.Equal("http://x/acme/", Locator(new Tenant("acme")).Get("http://x/{0}/"));
            Assert.Throws<Exception>(() => Locator(new Tenant(null)).Get("http://x/{0}/"));
        }
    }
}
