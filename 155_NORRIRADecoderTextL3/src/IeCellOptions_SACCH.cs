using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeCellOptions_SACCH
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellOptions_SACCH
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeCellOptions_SACCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Power control indicator (PWRC)", string.Format("({0}) {1}", ie.pwrc, PowerControlIndicatorTableTable.Lookup(ie.pwrc)));
            formatData.AddField("DTX indicator", string.Format("{0}", DTXIndicatorSacchTableTable.Lookup(ie.dtx1 * 4 + ie.dtx2)));
            formatData.AddField("RADIO-LINK-TIMEOUT", string.Format("{0}", (ie.rlt+1)*4));
        }

        public static string GetValueText(this Messages.L3.IeCellOptions_SACCH ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCellOptions_SACCH ie)
        {
            return "Cell options (SACCH)";
        }
    }
}
