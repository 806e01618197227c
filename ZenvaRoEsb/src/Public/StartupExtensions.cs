/*
 * Registers EsbClient as the scoped IEsbClient so each scope gets its own instance, with its
 * dependencies resolved by the container. The parameterless overload builds a provider to fetch
 * IConfiguration, then delegates to the other.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace ZenvaRo.Esb.Public
{
    public static class StartupExtensions
    {
        public static IServiceCollection AddEsbService(this IServiceCollection services, IConfiguration configuration)
        {
            services.AddScoped<IEsbClient, EsbClient>();
            return services;
        }

        public static IServiceCollection AddEsbService(this IServiceCollection services)
        {
            var serviceProvider = services.BuildServiceProvider();
            var configuration = serviceProvider.GetService<IConfiguration>();
            return AddEsbService(services, configuration);
        }
    }
}
