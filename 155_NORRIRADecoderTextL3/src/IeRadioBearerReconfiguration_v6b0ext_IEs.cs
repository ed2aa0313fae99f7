using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting for the IeRadioBearerReconfiguration_v6b0ext_IEs information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v6b0ext_IEs
    {
        /// <summary>
        /// Formats this information element into Text.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <param name="formatData">formatting container for output</param>
        /// <param name="context">context for decoding this IE</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v6b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // normal IE field
            if (ie.Optionaldl_InformationPerRL_List_v6b0ext != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List-v6b0ext", ie.Optionaldl_InformationPerRL_List_v6b0ext.GetValueText());
                ie.Optionaldl_InformationPerRL_List_v6b0ext.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }



        /// <summary>
        /// Gets the value text for this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>formatted value text, or <see cref="string.Empty"/> if none is available</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v6b0ext_IEs ie)
        {
            return "";
        }

        /// <summary>
        /// Gets the name of this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>the name of this information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v6b0ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v6b0ext_IEs";
        }
    }
}
