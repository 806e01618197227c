/*
 * Resolves an address template for each tenant. If no tenant resolver is registered, the template
 * is returned unchanged. Otherwise the current tenant's name fills the {0} placeholder.
 */
using ZenvaRo.MultiTenancy;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace ZenvaRo.Common
{
    public class ServiceAddressLocator : IServiceAddressLocator
    {
        private readonly IServiceProvider _serviceProvider;

        public ServiceAddressLocator(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public string Get(string address)
        {
            // GetService returns null instead of throwing when ITenantResolver is not registered,
            // so the call still works without multitenancy.
            var multiTenantResolver = _serviceProvider.GetService<ITenantResolver>();
            if (multiTenantResolver == null)
                return address;
            var tenant = multiTenantResolver.Tenant;
            // A resolver that is registered but has no tenant is treated as an error.
            if (tenant == null)
                throw new Exception("Failed to resolve tenant");
            // For example, "svc-{0}" with the tenant name "alpha" gives "svc-alpha". A template
            // containing {1} or a stray brace throws FormatException.
            return string.Format(address, tenant.Name);
        }
    }
}
