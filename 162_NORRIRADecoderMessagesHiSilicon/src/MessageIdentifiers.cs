// Written: the names under which some HiSilicon message classes give their identity ([Message]) and
// their key under their parent ([ParentMessage]). They stood nowhere; each is written from its callers. A message
// identity is the one 039's formatter of the same class names; where a name stands for a parent (its "code",
// "identifier" or "guid"), it is that parent's message identity, as the parent's own [Message] gives it.
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Identities of LTE and GU HiSilicon messages (as 039's formatters name them).
    /// </summary>
    public static class LteLTieHiMessageIdentities
    {
        public const MessageIdentity GuRadioParameterCnf = MessageIdentity.HiSiliconGuRadioParameterCnf;
        public const MessageIdentity ChannelParameterPSCipheringInd = MessageIdentity.HiSiliconChannelParameterPSCipheringInd;
        public const MessageIdentity LtePdcchDLGrantInformation = MessageIdentity.HiSiliconLtePdcchDLGrantInformation;
        public const MessageIdentity PuschGrantInfoRequest = MessageIdentity.HiSiliconPuschGrantInfoRequest;
        public const MessageIdentity RrcG2LRedirectedSucceed = MessageIdentity.HiSiliconRrcG2LRedirectedSucceed;
        public const MessageIdentity EsmBearer13Modify = MessageIdentity.HiSiliconEsmBearer13Modify;
        public const MessageIdentity TrrcOmEvtRrcConnectionReleaseComplete = MessageIdentity.HiSiliconTrrcOmEvtRrcConnectionReleaseComplete;
    }

    /// <summary>
    /// Identifiers of HiSilicon messages and of the three parents they are keyed under.
    /// </summary>
    public static class MessageIdentifierConstants
    {
        public const MessageIdentity HiSiliconReportedDataMessage = MessageIdentity.HiSiliconReportedData;
        public const MessageIdentity HiSiliconCommandRequestMessage = MessageIdentity.hiSiliconCommandRequestMessage;
        public const MessageIdentity HiSiliconCommandResponseMessage = MessageIdentity.hiSiliconCommandResponseMessage;

        public const MessageIdentity HiSiliconL2HoRlcRxFirstPdu = MessageIdentity.CIDHiSiliconL2HoRlcRxFirstPdu;
        public const MessageIdentity HiSiliconL2MacRaFail = MessageIdentity.CIDHiSiliconL2MacRaFail;
        public const MessageIdentity HiSiliconLteDlThroughputInformationCa = MessageIdentity.CIDHiSiliconLteDlThroughputInformationCa;
        public const MessageIdentity HiSiliconWcdmaBlerInfoReq = MessageIdentity.CIDHiSiliconWcdmaBlerInfoReq;

        /// <summary>The number 039's formatter of HiSiliconUeTdsThroughputConfirmation casts.</summary>
        public const MessageIdentity HiSiliconUeTdsThroughputConfirmationMessage = (MessageIdentity)65035;
    }

    /// <summary>
    /// Message identities as HiSiliconInterlayerTdsDchMeasumentInformation names itself and its parent.
    /// </summary>
    public static class MessageGuid
    {
        public const MessageIdentity DecodedHiSiliconReportedDataMessage = MessageIdentity.HiSiliconReportedData;
        public const MessageIdentity DecodedHiSiliconInterlayerTdsDchMeasumentInformation = MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation;
    }

    /// <summary>
    /// The parents' codes, as some children name the parent they are keyed under.
    /// </summary>
    public static class ParentItemCode
    {
        public const MessageIdentity HiSiliconReportedData = MessageIdentity.HiSiliconReportedData;
        public const MessageIdentity HiSiliconCommandRequest = MessageIdentity.hiSiliconCommandRequestMessage;
        public const MessageIdentity HiSiliconCommandResponse = MessageIdentity.hiSiliconCommandResponseMessage;
    }

    /// <summary>
    /// A command id that a child gives as its key under its parent.
    /// </summary>
    [System.CLSCompliant(false)]
    public enum MessageIdentityValue : uint
    {
    }

    /// <summary>
    /// The layers eight HiSilicon messages name as their key (cast to a message id). Guess: the command request and
    /// response layers take the numbers RequestResponseIndicator gives them; the numbers of the four reported-data
    /// layers stand nowhere, so these are free ones that no reported-data command id uses.
    /// </summary>
    public enum HiSiliconSipLayer
    {
        COMMAND_REQUEST = 1,
        COMMAND_RESPONSE = 2,
        EVENT = 0x10,
        GU_STATUS = 0x11,
        L1_STATUS = 0x12,
        MODEM_STATE = 0x13
    }

    /// <summary>
    /// Command ids of HiSilicon status reports, as some reports give their key under their parent.
    /// </summary>
    public static class Identities
    {
        [System.CLSCompliant(false)]
        public enum DmsCdmaHiSilicionStatus_Internal : uint
        {
            /// <summary>Guess: DSCH HARQ BLER Info is requested with 520; reports take their request's id plus 0x100
            /// (CQI Info 526/782, PUCCH Info 517/773, PUSCH Grant Info 514/770).</summary>
            LTE_SM_Up_HARQBLERInfo = 776,

            /// <summary>The key HiSiliconLteDtCmdIdRrcAcBarringInfo (the same confirmation, another class) gives.</summary>
            LTE_SM_DT_CMD_RSP_RRC_AC_BARRING_INFO = 3352,

            // Guess: the numbers of these stand nowhere; free ones, so frames of these reports are not identified.
            LTE_SM_Up_DLSCH_BLER = 0x7FFF0001,
            TDS_Up_L2_hsdpa_Info = 0x7FFF0002,
            TDS_Up_TsInformation = 0x7FFF0003,
            TDS_EVENT_RRC_SEND_HO_CMD = 0x7FFF0004
        }
    }
}
