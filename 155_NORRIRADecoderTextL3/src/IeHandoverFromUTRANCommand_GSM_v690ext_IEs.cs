using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting for the IeHandoverFromUTRANCommand_GSM_v690ext_IEs information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverFromUTRANCommand_GSM_v690ext_IEs
    {
        /// <summary>
        /// Formats this information element into Text.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <param name="formatData">formatting container for output</param>
        /// <param name="context">context for decoding this IE</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            // normal IE field
            if (ie.Optionalgeran_SystemInfoType != null)
            {
                valueText = string.Empty;
                if (ie.Optionalgeran_SystemInfoType._choice_2 == 0)
                {
                    valueText = "sI";
                }
                else if (ie.Optionalgeran_SystemInfoType._choice_2 == 1)
                {
                    valueText = "pSI";
                }
                else
                {
                    valueText = "ERROR Unknown choice";
                }
                formatData.AddField("geran-SystemInfoType", valueText);
                if (ie.Optionalgeran_SystemInfoType.OptionalsI != null)
                {
                    formatData.BeginIE("sI", ie.Optionalgeran_SystemInfoType.OptionalsI.GetValueText());
                    ie.Optionalgeran_SystemInfoType.OptionalsI.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalgeran_SystemInfoType.OptionalpSI != null)
                {
                    formatData.BeginIE("pSI", ie.Optionalgeran_SystemInfoType.OptionalpSI.GetValueText());
                    ie.Optionalgeran_SystemInfoType.OptionalpSI.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }

        }



        /// <summary>
        /// Gets the value text for this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>formatted value text, or <see cref="string.Empty"/> if none is available</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_v690ext_IEs ie)
        {
            return "";
        }

        /// <summary>
        /// Gets the name of this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>the name of this information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_v690ext_IEs ie)
        {
            return "HandoverFromUTRANCommand_GSM_v690ext_IEs";
        }
    }
}
