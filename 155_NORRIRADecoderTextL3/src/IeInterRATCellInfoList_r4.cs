using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeInterRATCellInfoList_r4"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATCellInfoList_r4
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("removedInterRATCellList", ie.removedInterRATCellList.GetValueText());
            ie.removedInterRATCellList.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalnewInterRATCellList != null)
            {
                formatData.BeginIE("newInterRATCellList", ie.OptionalnewInterRATCellList.GetValueText());
                ie.OptionalnewInterRATCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcellsForInterRATMeasList != null)
            {
                formatData.BeginIE("cellsForInterRATMeasList", ie.OptionalcellsForInterRATMeasList.GetValueText());
                ie.OptionalcellsForInterRATMeasList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATCellInfoList_r4 ie)
        {
            return "InterRATCellInfoList_r4";
        }
    }
}
