/*
 * Finds the web proxy for reaching the configured license server, returning null for a direct
 * connection or a failed lookup. The current context picks the route. On the client, the current
 * user's system proxy settings are queried directly. On the server, the same query runs while
 * impersonating the owner of a running "iexplore" process. Lookup errors are logged and turned
 * into null.
 */
namespace NORRIRA.Mediator.Common.Interprocess
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Security.Principal;
    using NORRIRA.Domain.Config;
    using NORRIRA.Domain.License;

    internal static class LicenseProxyResolver
    {
        internal static string ResolveProxyAddress()
        {
            string proxy = null;
            try
            {
                proxy = GetProxy();
                DiagnosticLog.Log("ProxyAddress", proxy);
                // The system proxy returns the destination itself when no proxy applies, so a
                // result equal to the license server URI is reported as null.
                if (proxy == MediatorConfigurationSection.Instance.LicenseServerUri.ToString())
                {
                    proxy = null;
                    DiagnosticLog.Log("Direct Proxy");
                }
            }
            catch (Exception ex)
            {
                DiagnosticLog.Log("Unable to determine proxy.", ex);
            }
            return proxy;
        }

        private static string GetProxy()
        {
            switch (ContextRegistry.CurrentContext)
            {
                case ContextRegistry.Context.Server:
                    return GetSystemUserWebProxyAddress();

                case ContextRegistry.Context.Client:
                    return GetCurrentUserWebProxyAddress();
            }
            // Any other context has no lookup and yields null.
            return null;
        }

        private static string GetCurrentUserWebProxyAddress()
        {
            return WebRequest.GetSystemWebProxy().GetProxy(MediatorConfigurationSection.Instance.LicenseServerUri).ToString();
        }

        private static string GetSystemUserWebProxyAddress()
        {
            string proxyAddress = null;
            // Only the first matching process is used; with none, nothing is impersonated and null
            // is returned.
            using (Process process = Process.GetProcessesByName("iexplore").FirstOrDefault())
            {
                if (process != null)
                {
                    WindowsIdentity identity = process.WindowsIdentity();
                    DiagnosticLog.Log("isUserNull", identity == null, (identity == null) ? string.Empty : identity.Name);
                    // The delegate writes proxyAddress inside the impersonated call, and the value
                    // is kept only when RunImpersonated reports success.
                    if ((identity != null) && ImpersonationRunner.RunImpersonated(identity, delegate {
                        proxyAddress = GetCurrentUserWebProxyAddress();
                    }))
                    {
                        return proxyAddress;
                    }
                    DiagnosticLog.Log("Impersonation failed");
                    // Discards any value set before a failure, so failed impersonation gives null.
                    proxyAddress = null;
                }
                else
                {
                    DiagnosticLog.Log("No browser process found");
                }
            }
            return proxyAddress;
        }
    }
}
