using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting for the IeActiveSetUpdate_v890ext_IEs information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_v890ext_IEs
    {
        /// <summary>
        /// Formats this information element into Text.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <param name="formatData">formatting container for output</param>
        /// <param name="context">context for decoding this IE</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // normal IE field
            if (ie.Optionaldl_SecondaryCellInfoFDD_v890ext != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD-v890ext", ie.Optionaldl_SecondaryCellInfoFDD_v890ext.GetValueText());
                ie.Optionaldl_SecondaryCellInfoFDD_v890ext.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalrl_AdditionInformationList != null)
            {
                formatData.BeginIE("rl-AdditionInformationList", ie.Optionalrl_AdditionInformationList.GetValueText());
                ie.Optionalrl_AdditionInformationList.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }



        /// <summary>
        /// Gets the value text for this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>formatted value text, or <see cref="string.Empty"/> if none is available</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v890ext_IEs ie)
        {
            return "";
        }

        /// <summary>
        /// Gets the name of this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>the name of this information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v890ext_IEs ie)
        {
            return "ActiveSetUpdate_v890ext_IEs";
        }
    }
}
