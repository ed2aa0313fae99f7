using System;

namespace NORRIRA.Mediator.Common.Integrity
{
    /// <summary>
    /// The mediator's hooks into the licence-protection component (NORRIRA.Protection.Mixed, native, not here),
    /// written from the client Mediator's calls. No guard runs: there is nothing to start or verify, and the
    /// protection's check before a product is attached answers with its failure, so that check stays in force.
    /// </summary>
    internal static class IntegrityGuard
    {
        internal static void Initialize()
        {
        }

        internal static void Verify()
        {
        }

        internal static bool IsEnabled()
        {
            return false;
        }

        /// <summary>The guard's session token: no guard runs, so none is issued.</summary>
        internal static Guid GetToken()
        {
            return Guid.Empty;
        }

        /// <summary>
        /// The protection's check before a product is attached: an empty answer lets the attach go on; here the
        /// component is not present, so the answer is its failure.
        /// </summary>
        internal static string InvocationPointAttachProduct(string text)
        {
            return "The licence-protection component is not present.";
        }
    }
}
