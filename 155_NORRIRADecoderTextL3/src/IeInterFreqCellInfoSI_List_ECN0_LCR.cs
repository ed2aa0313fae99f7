using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeInterFreqCellInfoSI_List_ECN0_LCR"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellInfoSI_List_ECN0_LCR
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_ECN0_LCR ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalremovedInterFreqCellList != null)
            {
                formatData.BeginIE("removedInterFreqCellList", ie.OptionalremovedInterFreqCellList.GetValueText());
                ie.OptionalremovedInterFreqCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewInterFreqCellList != null)
            {
                formatData.BeginIE("newInterFreqCellList", ie.OptionalnewInterFreqCellList.GetValueText());
                ie.OptionalnewInterFreqCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_ECN0_LCR ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_ECN0_LCR ie)
        {
            return "InterFreqCellInfoSI_List_ECN0_LCR";
        }
    }
}
