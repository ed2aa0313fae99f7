// Written: the part's fault texts, which its range checks hand to their decoder context's fault warnings; the
// resource that held them stands nowhere. Each named text is written in its plainest form from its name and the check
// that uses it. Where a file reads a text by its resource key (Lookup, GetString), the key is handed on as the text.
// Get reads a string hidden by the obfuscator: it decodes nothing and hands the hidden text on as it is.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.Globalization;

    internal static class Strings
    {
        internal const string norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2 = "Value of element {0} is out of the valid range (offset {1} to {2})";
        internal const string norrira_output_Bit = "Bit";
        internal const string norrira_output_hexadecimal = "Hexadecimal";
        internal const string ValueOutOfRangeSingleSingle = "Value out of range";
        internal const string DataDescriptor_ValueMustBeLessThanOrEqualTo = "Value must be less than or equal to the maximum";
        internal const string DataDescriptor_EnumerationMustDecodeToExpectedValue = "Enumeration must decode to an expected value";
        internal const string Decoder_QualcommLteDlConfig_VersionRangeFault = "LTE downlink configuration: version out of range";
        internal const string ExpectedOneToFortyTwoValue = "1..42";
        internal const string InvalidLogPacketVersion = "Invalid log packet version";
        internal const string InvalidSubframeNumber = "Invalid subframe number";
        internal const string IrregularValue = "Irregular value";
        internal const string LnaGainState = "LNA gain state";
        internal const string NumRecords = "Number of records";
        internal const string NumberOfHypothesisUnexpectedField = "Number of hypotheses: unexpected value";
        internal const string QualcommLteMl1IratMeasurementRequest_PermittedRangeFromZeroToOne = "0..1";
        internal const string QualcommLteMl1IratMeasurementRequest_Version_OutsideOfPermittedRange = "LTE ML1 IRAT measurement request: version outside of the permitted range";
        internal const string QualcommLteTddAckNakReport_NumberOfRecords_OutsideOfPermittedRange = "LTE TDD ACK/NAK report: number of records outside of the permitted range";
        internal const string QualcommLteTddAckNakReport_PermittedRangeFromOneToTheMaxValue = "1..max";
        internal const string QualcommLteTddAckNakReport_Version_OutsideOfPermittedRange = "LTE TDD ACK/NAK report: version outside of the permitted range";
        internal const string RivValueOutOfRange = "RIV value out of range";
        internal const string RivWidthOutOfRange = "RIV width out of range";
        internal const string StartingSubframeNumberUnexpectedField = "Starting subframe number: unexpected value";
        /// <summary>The version check's text (guess: the name tells only the resource's number).</summary>
        internal const string String303 = "Unrecognized version";
        internal const string TddAckNakReportComplexField01_PermittedRangeFromZeroToSix = "0..6";
        internal const string TddAckNakReportComplexField01_PermittedRangeFromZeroToTwenty = "0..20";
        internal const string TddAckNakReportComplexField01_TddSubframeAssignment_OutsideOfPermittedRange = "TDD subframe assignment outside of the permitted range";
        internal const string UnexpectedFieldErrorMessageBetween0x00And0x09 = "Unexpected field value (expected 0x00 to 0x09)";
        internal const string UnexpectedFieldErrorMessageBetween0x00And0x14 = "Unexpected field value (expected 0x00 to 0x14)";
        internal const string UnexpectedFieldErrorMessageBetween0x00And0x2B = "Unexpected field value (expected 0x00 to 0x2B)";

        /// <summary>The range fault's text.</summary>
        internal static string SixFaultRange()
        {
            return "Value out of range";
        }

        /// <summary>The range fault's field kind (guess from the name: "range fault field").</summary>
        internal static string RFF()
        {
            return "Range";
        }

        /// <summary>A text read by its resource key: the key is handed on.</summary>
        internal static string Lookup(string key)
        {
            return key;
        }

        /// <summary>A text read by its resource key: the key is handed on.</summary>
        internal static string GetString(string key)
        {
            return key;
        }

        /// <summary>A text made for showing (it takes no arguments here).</summary>
        internal static string FormatString(string text)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}", text);
        }

        /// <summary>
        /// Written: a range text QualcommLteLlRandomAccessRequest reads by its number in the part's string
        /// table (lost); decodes nothing and hands the number on as text.
        /// </summary>
        internal static string ToString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Reader of a hidden string: decodes nothing and hands the hidden text on as it is.</summary>
        internal static string Get(string hidden, int key)
        {
            return hidden;
        }
    }
}
