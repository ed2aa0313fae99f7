using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_PDCPContextRelocation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_PDCPContextRelocation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rb-Identity", NORRIRA.Decoder.Text.L3.IeRB_Identity.GetValueText(ie.rb_Identity));
            NORRIRA.Decoder.Text.L3.IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
            formatData.EndIE();
            string strValue = string.Empty;
            if (ie.dl_RFC3095_Context_Relocation == 0) { strValue = "False"; } else { strValue = "True"; }
            formatData.AddField("dl-RFC3095-Context-Relocation", strValue);
            string strValue1 = string.Empty;
            if (ie.ul_RFC3095_Context_Relocation == 0) { strValue1 = "False"; } else { strValue1 = "True"; }
            formatData.AddField("ul-RFC3095-Context-Relocation", strValue1);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_PDCPContextRelocation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_PDCPContextRelocation ie)
        {
            return "RB_PDCPContextRelocation";
        }
    }
}
