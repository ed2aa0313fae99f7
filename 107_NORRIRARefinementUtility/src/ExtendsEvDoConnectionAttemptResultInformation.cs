/*
 * Turns an EvDoConnectionAttemptResultInformation value into a short display label by looking it
 * up in a fixed static table, for example Access HO for AccessHandoff.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    public static class ExtendsEvDoConnectionAttemptResultInformation
    {
        /// <summary>
        /// Each value maps to one label. The table is built once, when the class is first used, and
        /// a duplicate key here would make that initialization throw and fail every StringValue
        /// call.
        /// </summary>
        private static Dictionary<EvDoConnectionAttemptResultInformation, string> evdoconnectionattemptresultinformationstrings = new Dictionary<EvDoConnectionAttemptResultInformation, string>()
        {
             { EvDoConnectionAttemptResultInformation.Success, "Success" },
             { EvDoConnectionAttemptResultInformation.AccessHandoff, "Access HO" },
             { EvDoConnectionAttemptResultInformation.NotPreferred, "Not Preferred" },
             { EvDoConnectionAttemptResultInformation.Redirect, "Redirected" },
             { EvDoConnectionAttemptResultInformation.MaximumAccessProbes, "Max Access Probes" },
             { EvDoConnectionAttemptResultInformation.AuthenticationOrBillingFailure, "Auth Or Billing Failure" },
             { EvDoConnectionAttemptResultInformation.SystemLost, "System Lost" },
             { EvDoConnectionAttemptResultInformation.ConnectionSetupTimeout, "Setup Timeout" },
             { EvDoConnectionAttemptResultInformation.NetworkBusy, "Network Busy" },
             { EvDoConnectionAttemptResultInformation.OfflineReceived, "Offline Received" },
             { EvDoConnectionAttemptResultInformation.NAMChangeReceived, "NAM Change Received" },
             { EvDoConnectionAttemptResultInformation.PowerDownReceived, "Power Down Received" },
             { EvDoConnectionAttemptResultInformation.UserAbort, "User Abort" },
             { EvDoConnectionAttemptResultInformation.FirstRes, "First RES" },
             { EvDoConnectionAttemptResultInformation.AnotherRes, "Another RES" },
             { EvDoConnectionAttemptResultInformation.General, "General" },
        };

        public static string StringValue(this EvDoConnectionAttemptResultInformation value)
        {
            string retStr;
            evdoconnectionattemptresultinformationstrings.TryGetValue(value, out retStr);
            // TryGetValue sets retStr to null for a value the table lacks, and the null-coalescing
            // step turns that into an empty string, so callers never receive null.
            return retStr ?? string.Empty;
        }
    }
}
