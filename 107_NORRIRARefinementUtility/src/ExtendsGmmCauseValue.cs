/*
 * Maps each GmmCauseValue to its upper-case cause text through a lookup table that the static
 * constructor fills once, before StringValue is first used. StringValue is an extension method, so
 * callers write cause.StringValue(), as the event entities do when building their messages. A
 * value with no table entry, such as an unlisted member or a cast integer, gives an empty string
 * instead of an exception.
 */
using System.Collections.Generic; 

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// GMM 层原因值扩展类
    /// </summary>
    public static class ExtendsGmmCauseValue
    {
        /// <summary>
        /// This holds the text for each listed cause. Only the static constructor assigns it, and
        /// only StringValue reads it.
        /// </summary>
        private static Dictionary<GmmCauseValue, string> GmmCauseValueStrings;

        /// <summary>
        /// 返回 GMM 层原因值的字符串表现形式
        /// </summary>
        /// <param name="value">GMM 层原因值</param>
        /// <returns>GMM 层原因值的字符串表现形式</returns>
        public static string StringValue(this GmmCauseValue value)
        {
            string result;

            // TryGetValue avoids a KeyNotFoundException for a value missing from the table, and
            // the null check sends a null entry to the empty fallback as well.
            if (GmmCauseValueStrings.TryGetValue(value, out result) && result != null)
            {
                return result;
            }
            // Returning empty rather than null lets callers such as ToString use the result
            // directly.
            return string.Empty;
        }

        /// <summary>
        /// The table is filled in a local and assigned to the field only at the end, so the field
        /// never holds a partly filled table. Dictionary.Add throws ArgumentException on a repeated
        /// key, so adding a cause twice, or two enum names sharing one number, would make the type
        /// initializer fail and every later StringValue call throw TypeInitializationException.
        /// </summary>
        static ExtendsGmmCauseValue()
        {
            // TS 24.008 Table 10.5.147/3GPP TS 24.008 – GMM Cause information element (Cause value (octet 2))
            Dictionary<GmmCauseValue, string> gmmCauseValueStrings = new Dictionary<GmmCauseValue,string>();
            // Entries follow the order of the referenced table, and each text is the cause name in
            // capitals that is shown in messages.
            gmmCauseValueStrings.Add(GmmCauseValue.ImsiUnknownInHlr, "IMSI UNKNOWN IN HLR");
            gmmCauseValueStrings.Add(GmmCauseValue.IllegalMs, "ILLEGAL MS");
            gmmCauseValueStrings.Add(GmmCauseValue.IllegalMe, "ILLEGAL ME");
            gmmCauseValueStrings.Add(GmmCauseValue.GprsServicesNotAllowed, "GPRS SERVICES NOT ALLOWED");
            gmmCauseValueStrings.Add(GmmCauseValue.GprsServicesAndNonGprsServicesNotAllowed, "GPRS SERVICES AND NON GPRS SERVICES NOT ALLOWED");
            gmmCauseValueStrings.Add(GmmCauseValue.MsIdentityCannotBeDerivedByTheNetwork, "MS IDENTITY CANNOT BE DERIVED BY THE NETWORK");
            gmmCauseValueStrings.Add(GmmCauseValue.ImplicitlyDetached, "IMPLICITLY DETACHED");
            gmmCauseValueStrings.Add(GmmCauseValue.PlmnNotAllowed, "PLMN NOT ALLOWED");
            gmmCauseValueStrings.Add(GmmCauseValue.LocationAreaNotAllowed, "LOCATION AREA NOT ALLOWED");
            gmmCauseValueStrings.Add(GmmCauseValue.RoamingNotAllowedInThisLocationArea, "ROAMING NOT ALLOWED IN THIS LOCATION AREA");
            gmmCauseValueStrings.Add(GmmCauseValue.GprsServicesNotAllowedInThisPlmn, "GPRS SERVICES NOT ALLOWED IN THIS PLMN");
            gmmCauseValueStrings.Add(GmmCauseValue.NoSuitableCellsInLocationArea, "NO SUITABLE CELLS IN LOCATION AREA");
            gmmCauseValueStrings.Add(GmmCauseValue.MscTemporarilyNotReachable, "MSC TEMPORARILY NOT REACHABLE");
            gmmCauseValueStrings.Add(GmmCauseValue.NetworkFailure, "NETWORK FAILURE");
            gmmCauseValueStrings.Add(GmmCauseValue.MacFailure, "MAC FAILURE");
            gmmCauseValueStrings.Add(GmmCauseValue.SynchFailure, "SYNCH FAILURE");
            gmmCauseValueStrings.Add(GmmCauseValue.Congestion, "CONGESTION");
            gmmCauseValueStrings.Add(GmmCauseValue.GsmAuthenticationUnacceptable, "GSM AUTHENTICATION UNACCEPTABLE");
            gmmCauseValueStrings.Add(GmmCauseValue.NoPdpContextActivated, "NO PDP CONTEXT ACTIVATED");
            gmmCauseValueStrings.Add(GmmCauseValue.RetryUponEntryIntoAnewCell, "RETRY UPON ENTRY INTO A NEW CELL");
            gmmCauseValueStrings.Add(GmmCauseValue.SemanticallyIncorrectMessage, "SEMANTICALLY INCORRECT MESSAGE");
            gmmCauseValueStrings.Add(GmmCauseValue.InvalidMandatoryInformation, "INVALID MANDATORY INFORMATION");
            gmmCauseValueStrings.Add(GmmCauseValue.MessageTypeNonexistentOrNotImplemented, "MESSAGE TYPE NON-EXISTENT OR NOT IMPLEMENTED");
            gmmCauseValueStrings.Add(GmmCauseValue.MessageTypeNotCompatibleWithTheProtocolState, "MESSAGE TYPE NOT COMPATIBLE WITH THE PROTOCOL STATE");
            gmmCauseValueStrings.Add(GmmCauseValue.InformationElementNonexistentOrNotImplemented, "INFORMATION ELEMENT NON-EXISTENT OR NOT IMPLEMENTED");
            gmmCauseValueStrings.Add(GmmCauseValue.ConditionalIeError, "CONDITIONAL IE ERROR");
            gmmCauseValueStrings.Add(GmmCauseValue.MessageNotCompatibleWithTheProtocolState, "MESSAGE NOT COMPATIBLE WITH THE PROTOCOL STATE");
            gmmCauseValueStrings.Add(GmmCauseValue.ProtocolErrorUnspecified, "PROTOCOL ERROR, UNSPECIFIED");
            gmmCauseValueStrings.Add(GmmCauseValue.NormalEvent, "NORMAL EVENT");
            GmmCauseValueStrings = gmmCauseValueStrings;
        }
    }
}
