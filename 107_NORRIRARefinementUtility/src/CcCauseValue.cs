using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The values for L3 Cause Value.
    /// It is used for CC message header and IMSI detach indication message.
    /// </summary>
    /// <remarks>
    /// The enum name is too long to make the schema be small, but it contains
    /// the semantics of the cause value.
    /// </remarks>
    [SuppressMessage("Microsoft.Design", "CA1008", Justification = "Add a member that has a value of zero with a suggested name of 'None'.")]
    public enum CcCauseValue
    {
        /// <summary>
        /// Unassigned (unallocated)number.
        /// </summary>
        UnassignedUnallocatedNumber = 0x01,

        /// <summary>
        /// No route to destination.
        /// </summary>
        NoRouteToDestination = 0x03,

        /// <summary>
        /// Channel unacceptable.
        /// </summary>
        ChannelUnacceptable = 0x06,

        /// <summary>
        /// Operator determined barring.
        /// </summary>
        OperatorDeterminedBarring = 0x08,

        /// <summary>
        /// Normal call clearing.
        /// </summary>
        NormalCallClearing = 0x10,

        /// <summary>
        /// User busy.
        /// </summary>
        UserBusy = 0x11,

        /// <summary>
        /// No user responding.
        /// </summary>
        NoUserResponding = 0x12,

        /// <summary>
        /// User alerting, no answer.
        /// </summary>
        UserAlertingNoAnswer = 0x13,

        /// <summary>
        /// Call rejected.
        /// </summary>
        CallRejected = 0x15,
        
        /// <summary>
        /// Number changed.
        /// </summary>
        NumberChanged = 0x16, 

        /// <summary>
        /// Preemption.
        /// </summary>
        Preemption = 0x19,

        /// <summary>
        /// Non-selected user clearing.
        /// </summary>
        NonSelectedUserClearing = 0x1a,

        /// <summary>
        /// Destination out of order.
        /// </summary>
        DestinationOutOfOrder = 0x1b,

        /// <summary>
        /// Invalid number format (incomplete number).
        /// </summary>
        InvalidNumberFormatIncompleteNumber = 0x1c,

        /// <summary>
        /// Facility rejected.
        /// </summary>
        FacilityRejected = 0x1d,

        /// <summary>
        /// Response to STATUS ENQUIRY.
        /// </summary>
        ResponseToStatusEnquiry = 0x1e,

        /// <summary>
        /// Normal, unspecified.
        /// </summary>
        NormalUnspecified = 0x1f,

        /// <summary>
        /// No circuit/channel available.
        /// </summary>
        NoCircuitChannelAvailable = 0x22,

        /// <summary>
        /// Network out of order.
        /// </summary>
        NetworkOutOfOrder = 0x26,

        /// <summary>
        /// Temporary failure.
        /// </summary>
        TemporaryFailure = 0x29,

        /// <summary>
        /// Switching equipment congestion.
        /// </summary>
        SwitchingEquipmentCongestion = 0x2a,

        /// <summary>
        /// Access information discarded.
        /// </summary>
        AccessInformationDiscarded = 0x2b,

        /// <summary>
        /// Requested circuit/channel not available.
        /// </summary>
        RequestedCircuitChannelNotAvailable = 0x2c,

        /// <summary>
        /// Resources unavailable, unspecified.
        /// </summary>
        ResourcesUnavailableUnspecified = 0x2f,

        /// <summary>
        /// Quality of service unavailable.
        /// </summary>
        QualityOfServiceUnavailable = 0x31,

        /// <summary>
        /// Requested facility not subscribed.
        /// </summary>
        RequestedFacilityNotSubscribed = 0x32,

        /// <summary>
        /// Incoming calls barred within the Closed User Group(CUG).
        /// </summary>
        IncomingCallsBarredWithinTheClosedUserGroup = 0x37,

        /// <summary>
        /// Bearer capability not authorized.
        /// </summary>
        BearerCapabilityNotAuthorized = 0x39,

        /// <summary>
        /// Bearer capability not presently available.
        /// </summary>
        BearerCapabilityNotPresentlyAvailable = 0x3a,

        /// <summary>
        /// Service or option not available unspecified.
        /// </summary>
        ServiceOrOptionNotAvailableUnspecified = 0x3f,

        /// <summary>
        /// Bearer service not implemented.
        /// </summary>
        BearerServiceNotImplemented = 0x41,

        /// <summary>
        /// ACM equal to or greater than ACM max.
        /// </summary>
        AcmEqualToOrGreaterThanAcmMax = 0x44,

        /// <summary>
        /// Requested facility not implemented.
        /// </summary>
        RequestedFacilityNotImplemented = 0x45,

        /// <summary>
        /// Only restricted digital information bearer capability is available.
        /// </summary>
        OnlyRestrictedDigitalInformationBearerCapabilityIsAvailable = 0x46,

        /// <summary>
        /// Service or option not implemented, unspecified.
        /// </summary>
        ServiceOrOptionNotImplementedUnspecified = 0x4f,

        /// <summary>
        /// Invalid transaction identifier value.
        /// </summary>
        InvalidTransactionIdentifierValue = 0x51,

        /// <summary>
        /// User not member of Closed User Group(CUG).
        /// </summary>
        UserNotMemberOfClosedUserGroup = 0x57,

        /// <summary>
        /// Incompatible destination.
        /// </summary>
        IncompatibleDestination = 0x58,

        /// <summary>
        /// Invalid transit network selection.
        /// </summary>       
        InvalidTransitNetworkSelection = 0x5b,

        /// <summary>
        /// Semantically incorrect message.
        /// </summary>
        SemanticallyIncorrectMessage = 0x5f,

        /// <summary>
        /// Invalid mandatory information.
        /// </summary>
        InvalidMandatoryInformation = 0x60,

        /// <summary>
        /// Message type non-existent or not implemented.
        /// </summary>
        MessageTypeNonexistentOrNotImplemented = 0x61,

        /// <summary>
        /// Message type not compatible with protocol state.
        /// </summary>
        MessageTypeNotCompatibleWithProtocolState = 0x62,

        /// <summary>
        /// Information element non-existent or not implemented.
        /// </summary>
        InformationElementNonexistentOrNotImplemented = 0x63,

        /// <summary>
        /// Conditional IE error.
        /// </summary>
        ConditionalIeError = 0x64,

        /// <summary>
        /// Message not compatible with protocol state.
        /// </summary>
        MessageNotCompatibleWithProtocolState = 0x65,

        /// <summary>
        /// Recovery on timer expiry.
        /// </summary>
        RecoveryOnTimerExpiry = 0x66,

        /// <summary>
        /// Protocol error, unspecified.
        /// </summary>
        ProtocolErrorUnspecified = 0x6f,

        /// <summary>
        /// Interworking, unspecified.
        /// </summary>
        InterworkingUnspecified = 0x7f,
    }
}
