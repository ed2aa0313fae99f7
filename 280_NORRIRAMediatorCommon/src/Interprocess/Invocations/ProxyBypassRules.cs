/*
 * Any option other than "NoProxy", compared case-insensitively, means a proxy is required; a null
 * option counts as required too.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Invocations
{
    using System;

    internal static class ProxyBypassRules
    {
        internal const string NoProxyValue = "NoProxy";

        internal static bool isProxyRequired(string proxyAddressOption)
        {
            return (string.Compare("NoProxy", proxyAddressOption, StringComparison.OrdinalIgnoreCase) != 0);
        }
    }
}
