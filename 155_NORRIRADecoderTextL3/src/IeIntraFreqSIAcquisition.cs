using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeIntraFreqSIAcquisition
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqSIAcquisition
    {
        /// <summary>
        /// Text formatter extension method for IeIntraFreqSIAcquisition
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisition ie, FormatData formatData, TextDecoderContext context)        
        {
            string fieldValue = string.Empty;
            if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisition.choice_idx_tv.fdd)
            {
                fieldValue = "fdd";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisition.choice_idx_tv.tdd)
            {
                fieldValue = "tdd";
            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField(
                "modeSpecificInfo",
                fieldValue);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionalintraFreqSIAcquisitionInfo != null)
                {
                    formatData.BeginIE(
                        "intraFreqSIAcquisitionInfo",
                        IeIntraFreqSIAcquisitionInfo.GetValueText(ie.Optionalfdd.OptionalintraFreqSIAcquisitionInfo));
                    IeIntraFreqSIAcquisitionInfo.FormatIE(ie.Optionalfdd.OptionalintraFreqSIAcquisitionInfo, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisition ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisition ie)        
        {
            return "IntraFreqSIAcquisition";
        }
    }
}
