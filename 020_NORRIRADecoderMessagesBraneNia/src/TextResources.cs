// Written for this build: the part's resource texts and constants that its range checks and fault warnings name, under
// each name the files call them by (the part's own resources stand nowhere), in the plainest form.
namespace NORRIRA.Decoder.Messages.BraneNia
{
    internal static class Resources
    {
        internal const string InformationElementIsOutsideKnownRange = "Information element is outside the known range";
        internal const string InformationElement = "Information element";

        internal static class TextMessages
        {
            internal const string IeiLengthIndicatedToLow = "IEI length indicated too low";
            internal const string InIe = "in the information element";
        }

        internal static class Constants
        {
            internal const string RangeFaultBraneNiaPositionGpsValue = "GPS position value";
            internal const string RangeFaultFractionalChips = "Fractional chips";
            internal const string RangeFaultGpsSatelliteId = "GPS satellite id";
            internal const string RangeFaultMultipathIndication = "Multipath indication";
            internal const string RangeFaultPseudoRangeError = "Pseudo range error";
            internal const string RangeFaultWholeChips = "Whole chips";
            internal const string RangeFaultRange0t35 = "0 to 35";
            internal const string RangeFaultRange0t63 = "0 to 63";
            internal const string RangeFaultRange0t1022 = "0 to 1022";
            internal const string RangeFaultRange0t1024 = "0 to 1024";
            internal const string RangeFaultValues0t3 = "0 to 3";
        }
    }

    internal static class StringResources
    {
        // The name of the parameter that was null.
        internal const string MessageHandling_CursorIsNull = "cursor";
        internal const string SEMISSING_MANDATORY_INFORMATION_ELEMENT = "Mandatory information element missing";
        internal const string SEV_OUT_OF_BOUNDS = "out of bounds";
    }

    internal static class Strings
    {
        internal const string DECODER_IE_POLICE_WARNING_TEXT = "Information element length";
        internal const string DECODER_IE_RANGE_POLICE_SUFFIX = "outside the range of the description";
        internal const string MessageFault = "IEI length";
        internal const string IPIfaceUpdateIeiLengthError = "9 (IP network interface changed)";
        internal const string RtpImsPktToDecAjbIeiLengthError = "of the RTP IMS packet to decoder (AJB)";
        internal const string RtpImsTxIeiLengthError = "8 (RTP IMS transmit)";

        internal static class ContentsElement
        {
            internal const string IEIIDSpareOrReservedValue = "IEI id is a spare or reserved value";
            internal const string IEIID = "IEI id";
        }
    }

    internal static class STRINGS
    {
        internal const string GENERIC_RANGE = "Value out of range";
        internal const string MM_STATE = "MM state";
        internal const string MM_STATE_RANGE = "MM state out of range";
    }

    internal static class TextMessages
    {
        internal const string HValueOutOfRangeWarning = "H value out of range";
        internal const string PscOutOfRangeWarning = "Primary scrambling code out of range";
        internal const string SqualOutOfRangeErrorText = "Squal out of range";
        internal const string SqualOutOfRangeWarningText = "Squal";
        internal const string SrxlevOutOfRangeWarning = "Srxlev out of range";
        internal const string UarfcnDownlinkOutOfRangeWarningText = "Downlink UARFCN out of range";
        internal const string WcdmaRankOutOfRangeWarning = "WCDMA rank out of range";
    }

    internal static class NorriraLogResources
    {
        internal const string IeFieldLengthValue = "IE field length value";
        internal const string FaultyValue = "Faulty value";
    }

    internal static class MessageResourceHelper
    {
        // The text is looked up by its id; no table of the ids stands in the tree, so the text given with it is used.
        internal static string GetString(string id, string text)
        {
            return text;
        }
    }

    internal static class Constants
    {
        internal const int BitsPerByte = 8;
        internal const string IE_ERR_MSG = "Information element length";

        internal static class ErrorIE
        {
            internal const string VALUE_OUTSIDE_DEFINED_RANGE = "Value outside the defined range";
        }
    }

    internal static class Categories
    {
        internal const string MessageIdentification = "Message identification";
    }

    internal static class BitFormat
    {
        internal const int BitsPerOctet = 8;
    }

    /// <summary>The UE diversity value of the RSSI scan lists: 0 means no diversity (as 191's formatter reads it).</summary>
    internal static class Diversity
    {
        internal const byte NoDiversity = 0;
    }
}

namespace NORRIRA.Decoder.Messages.BraneNia.Properties
{
    internal static class Resources
    {
        internal const string DecoderFaultWarning_UnexpectedIEInMessageSOV_ = "Unexpected IE in message";
        internal const string Message_FaultInSubFieldMessage = "Fault in sub field";
        internal const string SE_IeSib11_12FDDCellInfo_FullName = "SIB 11/12 FDD cell info";
    }
}
