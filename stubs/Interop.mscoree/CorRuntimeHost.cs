// Stand-in for the interop assembly of the .NET Framework's COM runtime host (mscoree.tlb,
// CorRuntimeHost), which reaches the process's default application domain from another domain.
// There is no COM runtime host here: GetDefaultDomain hands back the default domain only when
// called from it, and says it cannot reach it from any other domain.
using System;

namespace mscoree
{
    /// <summary>
    /// The COM class CorRuntimeHost: the called member only.
    /// </summary>
    public class CorRuntimeHost
    {
        /// <summary>
        /// Gives the process's default application domain.
        /// </summary>
        /// <param name="pAppDomain">The default domain.</param>
        public void GetDefaultDomain(out object pAppDomain)
        {
            if (!AppDomain.CurrentDomain.IsDefaultAppDomain())
            {
                throw new NotSupportedException("The default application domain cannot be reached without the COM runtime host.");
            }

            pAppDomain = AppDomain.CurrentDomain;
        }
    }
}
