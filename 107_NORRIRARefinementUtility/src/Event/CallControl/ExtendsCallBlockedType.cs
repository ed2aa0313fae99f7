/*
 * Turns each CallBlockedType into its display text from NORRIRAResources, which
 * CallBlockedInformation.ToString uses to print the block type after its label. A static
 * dictionary pairs each listed enum member with a resource string, and the StringValue extension
 * method looks the value up there. A value with no entry gets an empty string rather than an
 * exception, so callers can append the result without a null check.
 */
using System.Collections.Generic;
using global::NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// The extends class for the following enum type: CallBlockedType
    /// </summary>
    public static class ExtendsCallBlockedType
    {
        /// <summary>
        /// The table is filled once when the class is first used, so each entry keeps the text its
        /// resource returned at that moment. An enum member left out of this table has no entry and
        /// falls through to the empty-string path in StringValue.
        /// </summary>
        private static readonly Dictionary<CallBlockedType, string> CallBlockedTypeStrings = new Dictionary<CallBlockedType, string>
	        {
		        {CallBlockedType.Unknown, NORRIRAResources.CallBlockedType_Unknown},
		        {CallBlockedType.MtCallFailed, NORRIRAResources.CallBlockedType_MtCallFailed},
		        {CallBlockedType.NoImmediateAssignment, NORRIRAResources.CallBlockedType_NoImmediateAssignment},
		        {CallBlockedType.NoTrafficChannelAssignment, NORRIRAResources.CallBlockedType_NoTrafficChannelAssignment},
		        {CallBlockedType.NoAlertingOrConnect, NORRIRAResources.CallBlockedType_NoAlertingOrConnect},
		        {CallBlockedType.NoConnect, NORRIRAResources.CallBlockedType_NoConnect},
		        {CallBlockedType.NoCallConfirmed, NORRIRAResources.CallBlockedType_NoCallConfirmed},
		        {CallBlockedType.NoConnectAcknowledge, NORRIRAResources.CallBlockedType_NoConnectAcknowledge},
		        {CallBlockedType.NoService, NORRIRAResources.CallBlockedType_NoService},
		        {CallBlockedType.RrcConnectionReject, NORRIRAResources.CallBlockedType_RrcConnectionReject},
                {CallBlockedType.NoRrcConnectionSetup, NORRIRAResources.CallBlockedType_NoRrcConnectionSetup},
                {CallBlockedType.NoSetup, NORRIRAResources.CallBlockedType_NoSetup},
                {CallBlockedType.NoRrcConnectionSetupComplete, NORRIRAResources.CallBlockedType_NoRrcConnectionSetupComplete},
                {CallBlockedType.NoRadioBearerSetupComplete, NORRIRAResources.CallBlockedType_NoRadioBearerSetupComplete},
                {CallBlockedType.AbnormalRrcConnectionRelease, NORRIRAResources.CallBlockedType_AbnormalRrcConnectionRelease},
                {CallBlockedType.N300AndT300Expiry, NORRIRAResources.CallBlockedType_Csfb_N300_T300_Expiry},
                {CallBlockedType.CsfbRejectedByUe, NORRIRAResources.CallBlockedType_Csfb_RejectedByUE},
                {CallBlockedType.CsfbT3417extExpiry, NORRIRAResources.CallBlockedType_Csfb_T3417ext_Expiry},
                {CallBlockedType.CsfbServiceReject, NORRIRAResources.CallBlockedType_Csfb_ServiceReject},
                {CallBlockedType.CsfbTauRequest, NORRIRAResources.CallBlockedType_Csfb_Tau_Request},
                {CallBlockedType.CsfbReturnToEutranBeforeCall, NORRIRAResources.CallBlockedType_Csfb_ReturnToEutranBeforeCall},
                {CallBlockedType.T303Expiry, NORRIRAResources.CallBlockedType_Csfb_T303_Expiry}

	        };

        /// <summary>
        /// Returns corresponding string to enum value
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <returns>The corresponding string of the specified CallBlockedType</returns>
        public static string StringValue(this CallBlockedType value)
        {
            string result;
            // TryGetValue leaves result null when the key is missing, for example a
            // CallBlockedType cast from an integer that has no entry here.
            CallBlockedTypeStrings.TryGetValue(value, out result);
            // A miss, or a resource that yields null, becomes an empty string, so ToString in
            // CallBlockedInformation appends an empty type text instead of failing.
            return result ?? string.Empty;
        }
    }
}
