using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// The explicit numbers are fixed type codes, so values must not be shifted or renumbered.
    /// </summary>
    public enum PritatroMessageType
    {
        /// <summary>
        /// PC to phone Report Request
        /// </summary>
        ReportRequestComputerToPhone = 0,
        /// <summary>
        /// Phone to PC report acknowledgment (ok)
        /// </summary>
        ReportOkMessageFromPhoneToComputer = 1,
        /// <summary>
        /// Phone to PC report acknowledgment (error)
        /// </summary>
        ReportErrorMessageFromPhoneToComputer = 2,
        /// <summary>
        /// Phone to PC report
        /// </summary>
        ReportFromPhoneToComputer = 3,
        /// <summary>
        /// PC to phone TestMode Command Request
        /// </summary>
        CommandRequestFromComputerToPhone = 4,
        /// <summary>
        /// Phone to PC TestMode Command acknoledgement (ok)
        /// </summary>
        CommandOkMessageFromPhoneToComputer = 5,
        /// <summary>
        /// Phone to PC TestMode Command acknoledgement (error)
        /// </summary>
        CommandErrorMessageFromPhoneToComputer = 6,

        /// <summary>
        /// The first value after the defined types 0–6.
        /// </summary>
        InvalidMessageType = 7,

        // The names under which 072's formatters compare the message type; they stood nowhere. Guesses, each the type
        // that plays the part here: a sync request and its response are the test-mode command request and its ok, and
        // the two payload types that carry no logical channel or direction are the two command answers, for which
        // PritatroL3RrcMessageReport reads none either.
        Report = ReportFromPhoneToComputer,
        SyncRequest = CommandRequestFromComputerToPhone,
        Response = CommandOkMessageFromPhoneToComputer,
        Downlink = ReportRequestComputerToPhone,
        Version1BigEndianPayload = CommandOkMessageFromPhoneToComputer,
        Version1LittleEndianPayload = CommandErrorMessageFromPhoneToComputer
    }

    /// <summary>
    /// The LLC SAPIs whose SAPI field 072's PritatroSapi formatter leaves out (the others are named by its SAPI table,
    /// 3GPP TS 44.064's 2, 3, 5, 8, 9 and 11). Guesses: Undefined is the reserved SAPI 0, Llme the SAPI 1 of the LLC
    /// management (GMM) that 051 hands to the layer 3 decoder, RlcMac a value no SAPI takes.
    /// </summary>
    public enum PritatroGprsLlcSapiType
    {
        Undefined = 0,
        Llme = 1,
        RlcMac = 0xFF
    }

    /// <summary>
    /// Values are cast to ushort when used as parent-message keys, so each must stay within
    /// 0–65535. The gaps are deliberate identifiers and must not be closed.
    /// </summary>
    public enum PritatroReportId : int
    {
        L3RrcMessageReport = 0,
        L3BroadcastMessageReport = 1,
        L3PagingMessageReport= 2,
        P2KRatId = 9,
        GsmL3MessageAndChannelRequest = 1026,
        GsmPaging = 1028,
        GsmRlcMacAccessControlMessage = 1030,
        GsmSystemInformation = 1031,
        GsmLlcGprsL3Message = 1032,
        AndroidRatId = 1280,
    }   
}
