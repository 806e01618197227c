/*
 * Builds a dependency injection container that resolves IEsbClient, then uses the client to send
 * one event and a batch of two events to the orders service. Configuration stacks an in-memory
 * default bus address, environment variables and command-line arguments, and for the same key the
 * later source wins. IConfiguration and IServiceAddressLocator are registered as singletons beside
 * what AddEsbService adds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenvaRo.Common;
using ZenvaRo.Esb;
using ZenvaRo.Esb.Public;

namespace ZenvaRo.Esb.Example
{
    public static class Program
    {
        // The bus address comes from --AppSettings:MsEsbAddress=... or the environment variable
        // AppSettings__MsEsbAddress, else the stand-in's default address.
        public static async Task Main(string[] args)
        {
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["AppSettings:MsEsbAddress"] = "http://127.0.0.1:5080/" })
                .AddEnvironmentVariables()
                .AddCommandLine(args)
                .Build();

            var services = new ServiceCollection();
            services.AddSingleton<IConfiguration>(configuration);
            services.AddSingleton<IServiceAddressLocator, ServiceAddressLocator>();
            services.AddEsbService();

            // Disposing the provider at the end of the block also disposes the IDisposable
            // singletons it created.
            using (var provider = services.BuildServiceProvider())
            {
                var client = provider.GetRequiredService<IEsbClient>();

                await client.Send("orders", "order.created", new { Id = 1, Total = 9.5 });
                Console.WriteLine("Sent order.created for order 1");

                await client.SendMany("orders", new[]
                {
                    new KeyValuePair<string, object>("order.paid", new { Id = 1 }),
                    new KeyValuePair<string, object>("order.shipped", new { Id = 1 })
                });
                Console.WriteLine("Sent a batch: order.paid, order.shipped");
            }
        }
    }
}
