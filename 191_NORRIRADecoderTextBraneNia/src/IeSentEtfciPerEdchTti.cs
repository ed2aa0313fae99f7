using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeSentEtfciPerEdchTti
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSentEtfciPerEdchTti
    {
        public static void FormatIE(this Messages.BraneNia.IeSentEtfciPerEdchTti ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"SentTFCI
", ie.E_TfciValue
);
        }

        public static string GetValueText(this Messages.BraneNia.IeSentEtfciPerEdchTti ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeSentEtfciPerEdchTti ie)
        {
            return @"SentEtfciPerEdchTti";
        }
    }
}
