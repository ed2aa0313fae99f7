/*
 * SmCause holds one session-management cause byte and offers it in three forms: an SmCauseValue
 * through State, a nullable number through ToInt32, and display text through ToString. ToString
 * finds text by looking up State in SmCauseToString, a static table shared by every instance that
 * pairs each listed enum member with a resource string. Both conversions first call IsValid():
 * when it fails, ToInt32 returns null and ToString returns an empty string. A cause with no table
 * entry gets the same fallback text that GsmRrCause uses for an unknown cause.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// SmCause InformationElements contains the cause for a session management message being received.
    /// </summary>
    public sealed partial class SmCause : InformationElement<SmCause, byte>
    {
        /// <summary>
        /// Mapping from status values to descriptive string.
        /// </summary>
        private static Dictionary<SmCauseValue, string> SmCauseToString = new Dictionary<SmCauseValue, string>
        {
            { SmCauseValue.NormalEvent, B0.Resources.SmCauseValue_NormalEvent_String },
            { SmCauseValue.OperatorDeterminedBarring, B0.Resources.SmCauseValue_OperatorDeterminedBarring_String },
            { SmCauseValue.InsufficientResources, B0.Resources.SmCauseValue_InsufficientResources_String },
            { SmCauseValue.MissingOrUnknownApn, B0.Resources.SmCauseValue_MissingOrUnknownApn_String },
            { SmCauseValue.UnknownPdpAddressOrPdpType, B0.Resources.SmCauseValue_UnknownPdpAddressOrPdpType_String },
            { SmCauseValue.UserAuthenticationFailed, B0.Resources.SmCauseValue_UserAuthenticationFailed_String },
            { SmCauseValue.ActivationRejectedByGgsn, B0.Resources.SmCauseValue_ActivationRejectedByGgsn_String },
            { SmCauseValue.ActivationRejectedUnspecified, B0.Resources.SmCauseValue_ActivationRejectedUnspecified_String },
            { SmCauseValue.ServiceOptionNotSupported, B0.Resources.SmCauseValue_ServiceOptionNotSupported_String },
            { SmCauseValue.RequestedServiceOptionNotSubscribed, B0.Resources.SmCauseValue_RequestedServiceOptionNotSubscribed_String },
            { SmCauseValue.ServiceOptionTemporarilyOutOfOrder, B0.Resources.SmCauseValue_ServiceOptionTemporarilyOutOfOrder_String },
            { SmCauseValue.NsapiAlreadyUsedNotSent, B0.Resources.SmCauseValue_NsapiAlreadyUsedNotSent_String },
            { SmCauseValue.RegularDeactivation, B0.Resources.SmCauseValue_RegularDeactivation_String },
            { SmCauseValue.QosNotAccepted, B0.Resources.SmCauseValue_QosNotAccepted_String },
            { SmCauseValue.NetworkFailure, B0.Resources.SmCauseValue_NetworkFailure_String },
            { SmCauseValue.ReactivationRequired, B0.Resources.SmCauseValue_ReactivationRequired_String },
            { SmCauseValue.FeatureNotSupported, B0.Resources.SmCauseValue_FeatureNotSupported_String },
            { SmCauseValue.SemanticErrorInTheTftOperation, B0.Resources.SmCauseValue_SemanticErrorInTheTftOperation_String },
            { SmCauseValue.SyntacticalErrorInTheTftOperation, B0.Resources.SmCauseValue_SyntacticalErrorInTheTftOperation_String },
            { SmCauseValue.UnknownPdpContext, B0.Resources.SmCauseValue_UnknownPdpContext_String },
            { SmCauseValue.SemanticErrorsInPacketFilters, B0.Resources.SmCauseValue_SemanticErrorsInPacketFilters_String },
            { SmCauseValue.SyntacticalErrorsInPacketFilters, B0.Resources.SmCauseValue_SyntacticalErrorsInPacketFilters_String },
            { SmCauseValue.PdpContextWithoutTftAlreadyActivated, B0.Resources.SmCauseValue_PdpContextWithoutTftAlreadyActivated_String },
            { SmCauseValue.MulticastGroupMembershipTimeout, B0.Resources.SmCauseValue_MulticastGroupMembershipTimeout_String },
            { SmCauseValue.MbmsBearerCapabilitiesInsufficientForTheService, B0.Resources.SmCauseValue_MbmsBearerCapabilitiesInsufficientForTheService_String },
            { SmCauseValue.InvalidTransactionIdentifierValue, B0.Resources.SmCauseValue_InvalidTransactionIdentifierValue_String },
            { SmCauseValue.SemanticallyIncorrectMessage, B0.Resources.SmCauseValue_SemanticallyIncorrectMessage_String },
            { SmCauseValue.InvalidMandatoryInformation, B0.Resources.SmCauseValue_InvalidMandatoryInformation_String },
            { SmCauseValue.MessageTypeNonexistentOrNotImplemented, B0.Resources.SmCauseValue_MessageTypeNonexistentOrNotImplemented_String },
            { SmCauseValue.MessageTypeNotCompatibleWithTheProtocolState, B0.Resources.SmCauseValue_MessageTypeNotCompatibleWithTheProtocolState_String },
            { SmCauseValue.InformationElementNonexistentOrNotImplemented, B0.Resources.SmCauseValue_InformationElementNonexistentOrNotImplemented_String },
            { SmCauseValue.ConditionalIeError, B0.Resources.SmCauseValue_ConditionalIeError_String },
            { SmCauseValue.MessageNotCompatibleWithTheProtocolState, B0.Resources.SmCauseValue_MessageNotCompatibleWithTheProtocolState_String },
            { SmCauseValue.ProtocolErrorUnspecified, B0.Resources.SmCauseValue_ProtocolErrorUnspecified_String },
            { SmCauseValue.ApnRestrictionValueIncompatibleWithActivePdpContext, B0.Resources.SmCauseValue_ApnRestrictionValueIncompatibleWithActivePdpContext_String },
            { SmCauseValue.LlcOrSndcpFailureGsmOnly, B0.Resources.SmCauseValue_LlcOrSndcpFailureGsmOnly_String }
        };

        /// <summary>
        /// Gets State property.
        /// </summary>
        public SmCauseValue State
        {
            // Enum.ToObject does not check that the number matches a named member, so any byte
            // becomes an SmCauseValue that carries that number. A byte with no named member is
            // therefore still returned here, and ToString simply finds no table entry for it.
            get { return (SmCauseValue)Enum.ToObject(typeof(SmCauseValue), this.Value); }
        }

        /// <summary>
        /// Delegate method for PropertyValue.ToInt32.
        /// </summary>
        /// <param name="key">The key in the PropertyValueCollection that this
        /// InformationElement is contained in, or unknown if this method is not
        /// being called within the ToInt32 delegate method of a PropertyValue.
        /// </param>
        /// <param name="unit">Unit, unused in this implementation</param>
        /// <returns>Numeric value of State.</returns>
        public override Int32? ToInt32(int key, Unit unit)
        {
            // This gate lets callers tell an element with no usable value (null) apart from one
            // whose cause number happens to be zero.
            if (!this.IsValid())
            {
                // Null here, not a default number, so an invalid element is never mistaken for a
                // real cause.
                return null;
            }

            // Returns the raw byte widened to int, not State, so a cause number that SmCauseValue
            // does not name still comes out exactly as it was received.
            return this.Value;
        }

        /// <summary>
        /// Delegate method for PropertyValue.ToString.
        /// </summary>
        /// <param name="key">The key in the PropertyValueCollection that this
        /// InformationElement is contained in, or unknown if this method is not
        /// being called within the ToInt32 delegate method of a PropertyValue.
        /// </param>
        /// <param name="unit">Unit, unused in this implementation</param>
        /// <returns>String value of State.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Starting from empty means an invalid element yields an empty string rather than
            // null, matching what ToInt32's null means for numbers.
            var v = string.Empty;
            // Only a valid element gets a lookup, so the unknown-cause text below never appears
            // for an invalid element.
            if (this.IsValid())
            {
                // When the key is missing, TryGetValue sets v to null through its out parameter,
                // so without the fallback below this method would return null for a cause that has
                // no table entry.
                if (!SmCauseToString.TryGetValue(this.State, out v))
                {
                    // The same fallback resource GsmRrCause.ToString uses. It covers both defined
                    // enum members left out of the table and numbers with no named member at all.
                    v = B0.Resources.GsmRrCause_UnknownEnum_String;
                }
            }

            // The result is the mapped text, the fallback text, or an empty string for an invalid
            // element; because the fallback covers a lookup miss, v is not null here.
            return v;
        }
    }
}
