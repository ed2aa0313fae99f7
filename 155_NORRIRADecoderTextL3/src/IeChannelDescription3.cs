using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeChannelDescription3
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelDescription3
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeChannelDescription3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Training sequence code (TSC)", ie.tsc);
            formatData.AddField("Hopping RF channel", string.Format("({0}) {1}", ie.hopping, HoppingChannelTable.Lookup(ie.hopping)));
            if(ie.OptionalHOP != null)
            {
                formatData.AddField("Mobile allocation index offset (MAIO)", ie.OptionalHOP.maio);
                formatData.AddField("Hopping sequence number (HSN)", ie.OptionalHOP.hsn);
            }
            if(ie.OptionalNOHOP != null)
            {
                formatData.AddField("Absolute radio frequency channel number (ARFCN)", ie.OptionalNOHOP.arfcn);
            }
        }

        public static string GetValueText(this Messages.L3.IeChannelDescription3 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeChannelDescription3 ie)
        {
            return "Channel Description 3";
        }
    }
}
