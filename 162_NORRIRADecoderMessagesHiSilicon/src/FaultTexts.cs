// Written: the texts that the HiSilicon messages' range checks hand to their decoder context's fault
// warnings, under the names of the tables the files read them from. None stood anywhere; each text is written in the
// plainest form from its name and the check that uses it. EMPSSort16.DecString and Strings.Get read strings hidden
// by the obfuscator: they decode nothing and hand their input on.
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Reader of hidden strings: stands in for the obfuscator's routine and hands the hidden text on as it is.
    /// </summary>
    public static class EMPSSort16
    {
        public static string DecString(string hidden)
        {
            return hidden;
        }
    }

    internal static class Strings
    {
        internal const string ReportPeriod_IncorrectRange = "Report period out of range";
        internal const string MobileAllocationIndexOffset_TooLarge = "Mobile allocation index offset too large";
        internal const string HoppingSequenceNumber_TooLarge = "Hopping sequence number too large";
        internal const string CorrectedRange = "Outside the valid range";
        internal const string ge4 = "Report period out of range";
        internal const string ge7 = "200..2000";

        /// <summary>
        /// Reader of a string hidden under a number: decodes nothing and hands the number on as text.
        /// </summary>
        internal static string Get(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }

    internal static class Resources
    {
        internal const string ReportPeriodValue = "Report period value";
        internal const string Validation = "500..2000";
        internal const string ValidationError = "200..2000";
        internal const string BadMessage = "Inter-frequency count";
        internal const string MayNotBeMoreThan8 = "0..8";
        internal const string MayNotBeMoreThan32 = "0..32";
        internal const string BadFrequencyBandIndex = "Frequency band index";
        internal const string ShouldBeInRange1and116 = "1..116";
        internal const string TooManyMeasurementResultsFound = "Intra-frequency cell count";
        internal const string TooManyDetectedCellsFound = "Detected cell count";
        internal const string BadCellName = "Cell id";
        internal const string ShouldBeInRange0and503 = "0..503";
        internal const string HiSiliconCceInfoRecordNumTagOutRange = "Record number";
        internal const string HiSiliconCceInfoRecordNumTagOutRangeInfo = "0..25";
        internal const string HiSiliconCceInfoSystemFrameNumberTagOutRange = "System frame number";
        internal const string HiSiliconCceInfoSystemFrameNumberTagOutRangeInfo = "0..1023";
        internal const string HiSiliconCceInfoSubframeNumberTagOutRange = "Subframe number";
        internal const string HiSiliconCceInfoSubframeNumberTagOutRangeInfo = "0..9";

        /// <summary>A command response's result code that names no known result: the command id ({0}) and the code ({1}).</summary>
        internal const string UnrecognizedHisiliconResultCodeForMsgIdFormat = "Unrecognized HiSilicon result code for message id {0}: {1}";
    }

    internal static class COMMON_STRINGS
    {
        internal const string Value_OutOfRange = "Value out of range";
        internal const string System_Frame_Number = "System frame number: 0..1023";
        internal const string Value_shall_be_less_than_or_equal_to_9 = "Value shall be less than or equal to 9";
        internal const string Value_shall_be_in_range_from_23_to_40 = "Value shall be in range from -23 to 40";
    }

    internal static class StringTableIdentity
    {
        internal const string IDS_FAULT_OUT_OF_RANGE = "Value out of range";
        internal const string IDS_ASCIISTRING50138 = "0..1";
    }

    internal static class ResourceStrings
    {
        internal const string BandIndIllegalValue = "Band indicator: 1..64";
        internal const string SysFrmNumIllegalValue = "System frame number: 0..1023";
        internal const string SysSubNumIllegalValue = "System subframe number: 0..9";
    }

    internal static class MessageFieldIdentity
    {
        internal const string SYSTEM_FRAME_NUMBER = "System frame number";
        internal const string SUBFRAME_NUMBER = "Subframe number";
        internal const string DROP_SIZE = "Report period";
    }

    internal static class DataFrameFaultTypes
    {
        internal const string IeRangeFault = "IE range fault";
    }

    internal static class DataFrameWarningTypes
    {
        internal const string IeIsOutOfLegalRange = "IE is out of its legal range";
    }

    internal static class PointType
    {
        internal const string ValueOutOfRange = "Value out of range";
    }

    internal static class Res
    {
        internal const string MeasuredValue = "Report period";
        internal const string Range = "500..2000";
    }

    internal static class TelephonyConstants
    {
        internal const int Value2 = 2;
        internal const int Value9 = 9;
        internal const int Value1023 = 1023;
        internal const int Value32639 = 32639;
    }

    internal static class TelephonyStrings
    {
        internal const string Sfn = "Sfn";
        internal const string SubFn = "SubFn";
        internal const string UlModSched = "UlModSched";
    }

    internal static class TelephonyFaults
    {
        internal static class Message
        {
            internal static class Ie
            {
                internal const string Invalid = "Invalid IE value";
            }
        }
    }

    internal static class HiSiliconMessageResources
    {
        /// <summary>An array's length field ({0}) exceeds the size the report rules allow.</summary>
        internal const string GlobalMaximumReportRulesFaultExceedReportedSize = "{0} exceeds the maximum reported size";

        /// <summary>The frame section of an array ({0}).</summary>
        internal const string FrameSectionNameArray = "Array {0}";
    }

    internal static class HisiConstrains
    {
        internal static class CommonConstraint
        {
            internal static string FormatRangeDescriptionString()
            {
                return "Value outside the range the specification allows";
            }
        }
    }

    public partial class GuUeRadioParameterCsTxInd
    {
        private const string S1 = "Ta";
        private const string S2 = "0..63";
        private const string S3 = "Pcl";
        private const string S4 = "0..31";
    }

    public partial class HiSiliconUlHarqRetransmissionStatisticInfoRequest
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "REPORT_PERIOD_VALUE_OUT_OF_RANGE", "Report period value out of range" },
            { "REPORT_PERIOD_FIELD", "Report period: 200..2000" }
        };

        /// <summary>
        /// The text of a message key; a key without a text is handed on as it is.
        /// </summary>
        private static string Gettext(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}

namespace NORRIRA.Decoder.Messages.HiSilicon.LogFileParser.Properties
{
    internal static class Resources
    {
        internal const string UInt_Exceeded_Limit = "Value exceeded its limit";
        internal const string Maximum_Specification_Value_Is_1023 = "The maximum value of the specification is 1023";
        internal const string Maximum_Specification_Value_Is_9 = "The maximum value of the specification is 9";
    }
}
