/*
 * Numeric error codes, many carrying a Description text. Values count up implicitly from None = 0,
 * and explicit assignments restart the count, which leaves gaps such as 18, 20 to 21, 61 to 64,
 * 78, 86 to 89 and 99. Casting a number in a gap gives an unnamed value, not an error.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    public enum ErrorCode
    {
        None,

        /// <summary>
        /// Description texts are read through DescriptionAttribute by reflection, and members
        /// without the attribute have no text.
        /// </summary>
        [Description("The message was not formulated correctly by the control point or the message was corrupted during transmission")]
        MalformedMessage,

        NoMemory,

        [Description("Unexpected error occurred during processing")]
        Internal,

        Aborted,

        ClientIdsExhausted,

        UnabortableTransaction,

        InvalidClientId,

        NoThresholds,

        InvalidHandle,

        [Description("Specified configured profile index does not exist")]
        InvalidProfile,

        InvalidPinId,

        IncorrectPin,

        NoNetworkFound,

        [Description("Data call failed")]
        CallFailed,

        OutOfCall,

        NotProvisioned,

        [Description("An argument was missing in the request")]
        MissingArgument,

        /// <summary>
        /// The explicit 19 skips 18, so the implicit run above ends with MissingArgument at 17.
        /// Inserting a member anywhere above would shift every implicit value before this line.
        /// </summary>
        ArgTooLong = 19,

        /// <summary>
        /// The explicit 22 skips 20 and 21, and the members after it count on from 23, so
        /// InvalidTransition lands at 60.
        /// </summary>
        InvalidTxId = 22,

        DeviceInUse,

        OpNetworkUnsupported,

        [Description("Operation is not supported by the device")]
        OpDeviceUnsupported,

        [Description("Already started the network interface")]
        NoEffect,

        NoFreeProfile,

        [Description("Invalid PDP type")]
        InvalidPdpType,

        [Description("Invalid technology preference")]
        InvalidTechnologyPreference,

        InvalidProfileType,

        InvalidServiceType,

        InvalidRegisterAction,

        [Description("Invalid PS attach action value was specified")]
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "PS is the name")]
        InvalidPsAttachAction,

        AuthenticationFailed,

        PinBlocked,

        PinPermBlocked,

        UimNotInitialized,

        MaxQosRequestsInUse,

        IncorrectFlowFilter,

        NetworkQosUnaware,

        InvalidQosIdOrInvalidId,

        RequestedNumberUnsupported,

        InterfaceNotFound,

        FlowSuspended,

        InvalidDataFormat,

        General,

        Unknown,

        [Description("Request message contains an invalid value")]
        InvalidArg,

        InvalidIndex,

        NoEntry,

        DeviceStorageFull,

        DeviceNotReady,

        NetworkNotReady,

        CauseCode,

        MessageNotSent,

        MessageDeliveryFailure,

        InvalidMessageId,

        Encoding,

        AuthenticationLock,

        InvalidTransition,

        /// <remarks>Generic Control Point Error</remarks>
        SessionInactive = 65,

        /// <summary>
        /// SessionInactive above is pinned at 65, skipping 61 to 64, so this member is 66 and the
        /// run reaches InvalidQmiCmd at 71.
        /// </summary>
        SessionInvalid,

        SessionOwnership,

        InsufficientResources,

        Disabled,

        InvalidOperation,

        InvalidQmiCmd,

        /// <remarks>CDMA specific error codes</remarks>
        TpduType = 72,

        /// <summary>
        /// TpduType above is set to 72, the value the implicit count already gives, so SmscAddress
        /// is 73.
        /// </summary>
        SmscAddress,

        InfoUnavailable,

        /// <summary>
        /// The 75 here also equals the implicit value and only pins SegmentTooLong in place.
        /// </summary>
        SegmentTooLong = 75,

        SegmentOrder,

        BundlingNotSupported,

        /// <summary>
        /// The explicit 79 skips 78, and SimFileNotFound follows at 80.
        /// </summary>
        PolicyMismatch = 79,

        SimFileNotFound,

        /// <remarks>GSM specific error codes</remarks>
        ExtendedInternal = 81,

        /// <remarks>UMTS specific error codes</remarks>
        [Description("Autoconnect feature is unavailable at this time")]
        AccessDenied,

        /// <summary>
        /// AccessDenied above is 82, one past ExtendedInternal at 81, so this member is 83.
        /// </summary>
        HardwareRestricted,

        AckNotSent,

        InjectTimeout,

        /// <summary>
        /// The explicit 90 skips 86 to 89 after InjectTimeout at 85.
        /// </summary>
        IncompatibleState = 90,

        FdnRestrict,

        SupsFailureCause,

        NoRadio,

        NotSupported,

        NoSubscription,

        CardCallControlFailed,

        NetworkAborted,

        MsgBlocked,

        /// <remarks>Phonebook Manager Specific Error Codes</remarks>
        InvalidSessionType = 100,

        /// <summary>
        /// InvalidSessionType above is 100, skipping 99, so the phonebook run ends with
        /// PbHiddenKeyRestriction at 112.
        /// </summary>
        InvalidPbType,

        NoSim,

        PbNotReady,

        PinRestriction,

        Pin2Restriction,

        PukRestriction,

        Puk2Restriction,

        PbAccessRestricted,

        PbDeleteInProg,

        MessageDeliveryFailureImsOrPbTextTooLong,

        PbNumberTooLong,

        PbHiddenKeyRestriction
    }
}
