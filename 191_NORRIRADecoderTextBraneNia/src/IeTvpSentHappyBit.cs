using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeTvpSentHappyBit
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpSentHappyBit
    {
        public static void FormatIE(this Messages.BraneNia.IeTvpSentHappyBit ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"SentHappyBit
", String.Format(@"{0} ({1})", ie.HappyBit, TvpHappyBitTypeTable.Lookup(ie.HappyBit))
);
        }

        public static string GetValueText(this Messages.BraneNia.IeTvpSentHappyBit ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeTvpSentHappyBit ie)
        {
            return @"TvpSentHappyBit";
        }
    }
}
