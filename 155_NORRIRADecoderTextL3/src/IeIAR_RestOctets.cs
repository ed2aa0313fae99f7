using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeIAR_RestOctets
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIAR_RestOctets
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeIAR_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalRA1 != null)
            {
                formatData.AddField("extRA1", ie.OptionalRA1.extRA1);
            }
            if(ie.OptionalRA2 != null)
            {
                formatData.AddField("extRA2", ie.OptionalRA2.extRA2);
            }
            if(ie.OptionalRA3 != null)
            {
                formatData.AddField("extRA3", ie.OptionalRA3.extRA3);
            }
            if(ie.OptionalRA4 != null)
            {
                formatData.AddField("extRA4", ie.OptionalRA4.extRA4);
            }
        }

        public static string GetValueText(this Messages.L3.IeIAR_RestOctets ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeIAR_RestOctets ie)
        {
            return "IAR_RestOctets";
        }
    }
}
