namespace NORRIRA.Decoder.Messages
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Identities of the GSM RR messages, under the names their decoders give them.
    /// </summary>
    internal static class Layer3
    {
        internal const MessageIdentity RR_MessageType = MessageIdentity.ProtocolRrMessage;
        internal const MessageIdentity L3_GprsSuspensionRequest = MessageIdentity.GPRS_SUSPENSION_REQUEST;
        internal const MessageIdentity L3_AssignmentComplete = MessageIdentity.ASSIGNMENT_COMPLETE;
        internal const MessageIdentity L3_DataIndication2 = MessageIdentity.L3_VGCS_DATA_IND_2;
        internal const MessageIdentity L3_SystemInformationType5Ter = MessageIdentity.L3_TEST_RR_SYSTEM_INFORMATION_5_TER;
        internal const MessageIdentity L3_SystemInformationType20 = MessageIdentity.L3_TEST_RR_SI20_UTRAN_MESSAGE;
        internal const MessageIdentity L3_TalkerIndication = MessageIdentity.L3_VGCS_TALKER_IND;
        internal const MessageIdentity L3_ImmediatePacketAssignment = MessageIdentity.IMMEDIATE_PACKET_ASSIGNMENT;
        internal const MessageIdentity L3_SystemInformationType2Ter = MessageIdentity.L3_TEST_RR_SYSTEM_INFORMATION_2_TER;
        internal const MessageIdentity L3_FrequencyRedefinition = MessageIdentity.L3_TEST_RR_FREQUENCY_REDEFINITION;
        internal const MessageIdentity L3_ImmediateAssignmentReject = MessageIdentity.IMMEDIATE_ASSIGNMENT_REJECT;
    }
}

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Identities of the GSM RR messages that L3_Rr.cs decodes, under the names it gives them.
    /// </summary>
    internal static class Msgs
    {
        internal const MessageIdentity L3_RR_ChannelRequest = MessageIdentity.LteRrChannelRequest;
        internal const MessageIdentity L3_RR_ExtMeasurementOrder = MessageIdentity.LteRrExtMeasurementOrder;
        internal const MessageIdentity L3_RR_SysInfoType21 = MessageIdentity.LteRrSystemInformationType21;
        internal const MessageIdentity L3_RR_SysInfoType22 = MessageIdentity.LteRrSystemInformationType22;
        internal const MessageIdentity L3_RR_SysInfoType23 = MessageIdentity.LteRrSystemInformationType23;
        internal const MessageIdentity L3_RR_HandoverFailure = MessageIdentity.LteRrHandoverFailure;
        internal const MessageIdentity L3_RR_NotificationResponse = MessageIdentity.LteRrNotificationResponse;
        internal const MessageIdentity L3_RR_DtmInformation = MessageIdentity.LteRrDtmInformation;
        internal const MessageIdentity L3_RR_NotifyApplicationData = MessageIdentity.LteRrNotifyApplicationData;
    }

    /// <summary>
    /// Justifications that the extension methods give for not checking their instance argument.
    /// </summary>
    internal static class ExtensionMethodInfo
    {
        internal const string InstanceNotNullJustification = "An extension method is only called on an instance.";
    }

    /// <summary>
    /// Whether an HS-SCCH configuration is given anew or stays as before.
    /// </summary>
    public enum ConfigurationType
    {
        New,
        SameAsBefore,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Primary = 2,
        Setup = 3,
        SecondaryServingHsdpaCells = 4,
        HighSpeedConfigurationUsed = 5,
    }

    /// <summary>
    /// The downlink transport channel type that a downlink transport channel identity names.
    /// </summary>
    public enum NorriraDownlinkTransportChannelType
    {
        None,
        Dch,
        Dsch,
        HsDsch,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        RandomAccessChannel = 4,
    }
}
