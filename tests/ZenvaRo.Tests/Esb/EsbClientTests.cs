/*
 * Sends messages through EsbClient to the bus server that ServicesFixture provides, then checks
 * the line the bus prints for each message in its "bus: tenant=… source=… type=… content=…"
 * format. Each test uses its own message types, so a line printed by another test can't match. It
 * also covers argument checks, sending to a tenant's address after registering with AddEsbService,
 * and ToPayload reading a message's content.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZenvaRo.Common;
using ZenvaRo.Esb;
using ZenvaRo.Esb.Public;
using ZenvaRo.MultiTenancy;

namespace ZenvaRo.Tests.Esb
{
    /// <summary>
    /// The xUnit collection shares one ServicesFixture among the classes in "Services", so they all
    /// talk to the same bus.
    /// </summary>
    [Collection("Services")]
    public class EsbClientTests
    {
        private readonly ServicesFixture _services;

        public EsbClientTests(ServicesFixture services)
        {
            _services = services;
        }

        [Fact]
        public async Task Send_ArrivesAtTheBus()
        {
            // The base address has no tenant segment, so the message arrives on the untenanted
            // route and prints the tenant as "-".
            await new EsbClient(_services.Address).Send("orders", "send.created", new { Id = 1 });

            // The content is printed as the JSON serialization of the payload.
            Assert.EndsWith("tenant=- source=orders type=send.created content={\"Id\":1}", _services.WaitForLine("type=send.created"));
        }

        [Fact]
        public async Task SendMany_ArrivesAtTheBus()
        {
            // A single call sends two messages with the same source, and each one is printed on
            // its own line.
            await new EsbClient(_services.Address).SendMany("orders", new[]
            {
                new KeyValuePair<string, object>("many.paid", 2),
                new KeyValuePair<string, object>("many.shipped", "x")
            });

            Assert.EndsWith("source=orders type=many.paid content=2", _services.WaitForLine("type=many.paid"));
            // A string payload is serialized with its quotes.
            Assert.EndsWith("source=orders type=many.shipped content=\"x\"", _services.WaitForLine("type=many.shipped"));
        }

        [Fact]
        public async Task SendAndSendMany_RefuseWhatIsMissing()
        {
            var client = new EsbClient(_services.Address);

            // Each call leaves out one part: a blank source, an empty type, a null content, an
            // empty source for SendMany, or a null value in a pair. Each is expected to raise
            // ArgumentException.
            await Assert.ThrowsAsync<ArgumentException>(() => client.Send(" ", "t", 1));
            await Assert.ThrowsAsync<ArgumentException>(() => client.Send("s", "", 1));
            await Assert.ThrowsAsync<ArgumentException>(() => client.Send("s", "t", null));
            await Assert.ThrowsAsync<ArgumentException>(() => client.SendMany("", new KeyValuePair<string, object>[0]));
            await Assert.ThrowsAsync<ArgumentException>(() => client.SendMany("s", new[] { new KeyValuePair<string, object>("t", null) }));
        }

        [Fact]
        public async Task AddEsbService_SendsToTheTenantsAddress()
        {
            var services = new ServiceCollection();
            services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["AppSettings:MsEsbAddress"] = _services.Address + "{0}/" })
                .Build());
            services.AddSingleton<IServiceAddressLocator, ServiceAddressLocator>();
            services.AddSingleton<ITenantResolver>(new Tenant("acme"));
            services.AddEsbService();

            // The provider is disposed after the send and before the check on the printed line.
            using (var provider = services.BuildServiceProvider())
            {
                await provider.GetRequiredService<IEsbClient>().Send("billing", "tenant.sent", 3);
            }

            Assert.Contains("tenant=acme source=billing", _services.WaitForLine("type=tenant.sent"));
        }

        [Fact]
        public void ToPayload_ReadsTheContentOrGivesDefault()
        {
            Assert.Equal(4, new BrokeredMessage { Content = "{\"Id\":4}" }.ToPayload<Dictionary<string, int>>()["Id"]);
            // An array can't become a dictionary, so ToPayload is expected to give null rather
            // than throw.
            Assert.Null(new BrokeredMessage { Content = "[1]" }.ToPayload<Dictionary<string, int>>());
        }
    }
}
