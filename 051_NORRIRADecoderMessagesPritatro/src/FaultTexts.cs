namespace NORRIRA.Decoder.Messages.Pritatro
{
    // The field names and texts that the part's range fault warnings name; these classes stood nowhere. Their texts
    // are written from their names.

    /// <summary>The part's decoding fault texts.</summary>
    internal static class Strings
    {
        internal const string PritatroMessageDecodeHsdpaReportNumberOfHsdpaFramesOutOfRange = "HSDPA report: number of HSDPA frames out of range";
        internal const string PritatroMessageDecodeUplinkTransportChannelStatisticsReportTransportChannelsElementTrChIdOutOfRange = "Uplink transport channel statistics report: transport channel id out of range";
        internal const string PritatroMessageDecodeUplinkTransportChannelStatisticsReportTransportChannelTypeOutOfRange = "Uplink transport channel statistics report: transport channel type out of range";
        internal const string PritatroMessageDecodeWcdmaH245DataReportDataLengthOfRange = "WCDMA H.245 data report: data length out of range";
    }

    /// <summary>The RLC user data control report's fault texts.</summary>
    internal static class Resources
    {
        internal const string MessageDecoding_PRITATRO_RlcUserDataControlReport_RlcDirection_OutOfRange = "RLC user data control report: RLC direction out of range";
        internal const string MessageDecoding_PRITATRO_RlcUserDataControlReport_RbIdentity_OutOfRange = "RLC user data control report: RB identity out of range";
        internal const string MessageDecoding_PRITATRO_RlcUserDataControlReport_PduLength_OutOfRange = "RLC user data control report: PDU length out of range";
    }

    /// <summary>The field names of the event reports.</summary>
    internal static class EventReportFieldNames
    {
        internal const string RlcDirection = "RLC Direction";
        internal const string RbIdentity = "RB Identity";
        internal const string RlcMode = "RLC Mode";
        internal const string NrOfPdu = "Number of PDUs";
        internal const string ValueOutsideApprovedSpecification = "Value outside the approved specification";
    }

    /// <summary>The names of the fine-grained fault warnings.</summary>
    internal static class FineGrainedFaultWarnings
    {
        internal const string WMIEVALUE = "WMIEVALUE";
    }
}

namespace NORRIRA.Decoder.Messages
{
    /// <summary>The standard texts of decoded message warnings.</summary>
    internal static class StdMessageText
    {
        internal const string CHECK_SPEC_COMPLIANCE = "Check specification compliance";
    }
}
