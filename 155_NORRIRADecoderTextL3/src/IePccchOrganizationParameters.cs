using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePccchOrganizationParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePccchOrganizationParameters ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"BS_PCC_REL", ie.BS_PCC_REL);
            formatData.AddField(@"BS_PBCCH_BLKS", ie.BS_PBCCH_BLKS);
            formatData.AddField(@"BS_PAG_BLKS_RES", ie.BS_PAG_BLKS_RES);
            formatData.AddField(@"BS_PRACH_BLKS", ie.BS_PRACH_BLKS);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePccchOrganizationParameters ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePccchOrganizationParameters ie)
        {
            return "PCCCH Organization Parameters";
        }
    }
}
