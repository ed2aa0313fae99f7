// Written for the build: the text of each call control cause, which CallDroppedInformation and CallBlockedInformation
// show and which stood nowhere. The texts are those CcCauseValue's own comments give (3GPP TS 24.008, table 10.5.123).
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    public static class ExtendsCcCause
    {
        private static readonly Dictionary<CcCauseValue, string> CcCauseValueStrings =
            new Dictionary<CcCauseValue, string>
            {
                { CcCauseValue.UnassignedUnallocatedNumber, "Unassigned (unallocated)number" },
                { CcCauseValue.NoRouteToDestination, "No route to destination" },
                { CcCauseValue.ChannelUnacceptable, "Channel unacceptable" },
                { CcCauseValue.OperatorDeterminedBarring, "Operator determined barring" },
                { CcCauseValue.NormalCallClearing, "Normal call clearing" },
                { CcCauseValue.UserBusy, "User busy" },
                { CcCauseValue.NoUserResponding, "No user responding" },
                { CcCauseValue.UserAlertingNoAnswer, "User alerting, no answer" },
                { CcCauseValue.CallRejected, "Call rejected" },
                { CcCauseValue.NumberChanged, "Number changed" },
                { CcCauseValue.Preemption, "Preemption" },
                { CcCauseValue.NonSelectedUserClearing, "Non-selected user clearing" },
                { CcCauseValue.DestinationOutOfOrder, "Destination out of order" },
                { CcCauseValue.InvalidNumberFormatIncompleteNumber, "Invalid number format (incomplete number)" },
                { CcCauseValue.FacilityRejected, "Facility rejected" },
                { CcCauseValue.ResponseToStatusEnquiry, "Response to STATUS ENQUIRY" },
                { CcCauseValue.NormalUnspecified, "Normal, unspecified" },
                { CcCauseValue.NoCircuitChannelAvailable, "No circuit/channel available" },
                { CcCauseValue.NetworkOutOfOrder, "Network out of order" },
                { CcCauseValue.TemporaryFailure, "Temporary failure" },
                { CcCauseValue.SwitchingEquipmentCongestion, "Switching equipment congestion" },
                { CcCauseValue.AccessInformationDiscarded, "Access information discarded" },
                { CcCauseValue.RequestedCircuitChannelNotAvailable, "Requested circuit/channel not available" },
                { CcCauseValue.ResourcesUnavailableUnspecified, "Resources unavailable, unspecified" },
                { CcCauseValue.QualityOfServiceUnavailable, "Quality of service unavailable" },
                { CcCauseValue.RequestedFacilityNotSubscribed, "Requested facility not subscribed" },
                { CcCauseValue.IncomingCallsBarredWithinTheClosedUserGroup, "Incoming calls barred within the Closed User Group(CUG)" },
                { CcCauseValue.BearerCapabilityNotAuthorized, "Bearer capability not authorized" },
                { CcCauseValue.BearerCapabilityNotPresentlyAvailable, "Bearer capability not presently available" },
                { CcCauseValue.ServiceOrOptionNotAvailableUnspecified, "Service or option not available unspecified" },
                { CcCauseValue.BearerServiceNotImplemented, "Bearer service not implemented" },
                { CcCauseValue.AcmEqualToOrGreaterThanAcmMax, "ACM equal to or greater than ACM max" },
                { CcCauseValue.RequestedFacilityNotImplemented, "Requested facility not implemented" },
                { CcCauseValue.OnlyRestrictedDigitalInformationBearerCapabilityIsAvailable, "Only restricted digital information bearer capability is available" },
                { CcCauseValue.ServiceOrOptionNotImplementedUnspecified, "Service or option not implemented, unspecified" },
                { CcCauseValue.InvalidTransactionIdentifierValue, "Invalid transaction identifier value" },
                { CcCauseValue.UserNotMemberOfClosedUserGroup, "User not member of Closed User Group(CUG)" },
                { CcCauseValue.IncompatibleDestination, "Incompatible destination" },
                { CcCauseValue.InvalidTransitNetworkSelection, "Invalid transit network selection" },
                { CcCauseValue.SemanticallyIncorrectMessage, "Semantically incorrect message" },
                { CcCauseValue.InvalidMandatoryInformation, "Invalid mandatory information" },
                { CcCauseValue.MessageTypeNonexistentOrNotImplemented, "Message type non-existent or not implemented" },
                { CcCauseValue.MessageTypeNotCompatibleWithProtocolState, "Message type not compatible with protocol state" },
                { CcCauseValue.InformationElementNonexistentOrNotImplemented, "Information element non-existent or not implemented" },
                { CcCauseValue.ConditionalIeError, "Conditional IE error" },
                { CcCauseValue.MessageNotCompatibleWithProtocolState, "Message not compatible with protocol state" },
                { CcCauseValue.RecoveryOnTimerExpiry, "Recovery on timer expiry" },
                { CcCauseValue.ProtocolErrorUnspecified, "Protocol error, unspecified" },
                { CcCauseValue.InterworkingUnspecified, "Interworking, unspecified" },
            };

        public static string StringValue(this CcCauseValue value)
        {
            string text;
            CcCauseValueStrings.TryGetValue(value, out text);
            return text ?? string.Empty;
        }
    }
}
