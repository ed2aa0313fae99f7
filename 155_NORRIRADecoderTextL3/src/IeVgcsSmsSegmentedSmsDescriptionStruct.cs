using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format and decoding methods for VgcsSmsSegmentedSmsDescriptionStruct (IEI : -)
    ///        From TS44018_RR, section
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVgcsSmsSegmentedSmsDescriptionStruct
    {
        /// <summary>
        /// This method parse and make a formatted text for IE 'VgcsSmsSegmentedSmsDescriptionStruct'
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information Element to be formatted</param>
        /// <param name='formatData'>FormatData object carrying the results of the formatting</param>
        /// <param name='context'>Context for decoding state</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVgcsSmsSegmentedSmsDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SmsReferenceNumber", ie.SmsReferenceNumber);

            formatData.AddField("SegmentNumber", ie.SegmentNumber);

            if (ie.OptionalNextSegment != null)
            {
                formatData.BeginIE(SharedUtility.IeBitString.GetName(ie.OptionalNextSegment.SmsContent), SharedUtility.IeBitString.GetValueText(ie.OptionalNextSegment.SmsContent));
                SharedUtility.IeBitString.FormatIE(ie.OptionalNextSegment.SmsContent, formatData, context);
                formatData.EndIE();

            }

            if (ie.OptionalLastSegment != null)
            {
                formatData.AddField("Length", ie.OptionalLastSegment.Length);

                formatData.BeginIE(SharedUtility.IeBitString.GetName(ie.OptionalLastSegment.SmsFinalContent), SharedUtility.IeBitString.GetValueText(ie.OptionalLastSegment.SmsFinalContent));
                SharedUtility.IeBitString.FormatIE(ie.OptionalLastSegment.SmsFinalContent, formatData, context);
                formatData.EndIE();

            }
        }

        /// <summary>
        /// This method returns the value part in text format
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose value is to be formatted</param>
        /// <returns>A text string representing the information element</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVgcsSmsSegmentedSmsDescriptionStruct ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the information element
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose name is needed</param>
        /// <returns>Name of the information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeVgcsSmsSegmentedSmsDescriptionStruct ie)
        {
            return "VgcsSmsSegmentedSmsDescriptionStruct";
        }
    }
}
