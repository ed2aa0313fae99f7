using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeRRCConnectionRelease_r4_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_r4_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaln_308 != null)
            {
                formatData.BeginIE("n-308", IeN_308.GetValueText(ie.Optionaln_308));
                IeN_308.FormatIE(ie.Optionaln_308, formatData, context);
                formatData.EndIE();
            }
            string releaseCauseLabel = string.Empty;
            releaseCauseLabel = string.Format("{0}", ReleaseCauseTable.Lookup(ie.releaseCause));
            formatData.AddField("releaseCause", releaseCauseLabel);
            if (ie.Optionalrplmn_information != null)
            {
                formatData.BeginIE("rplmn-information", IeRplmn_Information_r4.GetValueText(ie.Optionalrplmn_information));
                IeRplmn_Information_r4.FormatIE(ie.Optionalrplmn_information, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_r4_IEs ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_r4_IEs ie)
        {
            return "RRCConnectionRelease_r4_IEs";
        }
    }
}
