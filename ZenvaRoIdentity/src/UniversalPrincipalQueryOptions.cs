/*
 * These flags are cumulative: IncludeOrganizationUnits equals 3 and IncludeManagers equals 7, so
 * each option also sets every lower option.
 */
using System;

namespace ZenvaRo.Identity
{
    [Flags]
    public enum UniversalPrincipalQueryOptions
    {
        None = 0,
        IncludeProperties = 1,
        IncludeOrganizationUnits = 2 + IncludeProperties,
        IncludeManagers = 4 + IncludeOrganizationUnits
    }
}
