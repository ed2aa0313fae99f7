using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeSystemInformation18_20_RestOctets
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation18_20_RestOctets
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeSystemInformation18_20_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SI_18_CHANGE_MARK", ie.SI_18_CHANGE_MARK);
            formatData.AddField("SI_18_INDEX", ie.SI_18_INDEX);
            formatData.AddField("SI_18_LAST", ie.SI_18_LAST);
            IeNonGsmMessageContainer.FormatIE(ie.ngm, formatData, context);
        }

        public static string GetValueText(this Messages.L3.IeSystemInformation18_20_RestOctets ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeSystemInformation18_20_RestOctets ie)
        {
            return "Rest Octets";
        }
    }
}
