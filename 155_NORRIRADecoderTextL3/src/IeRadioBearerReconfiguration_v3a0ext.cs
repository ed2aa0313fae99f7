using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v3a0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v3a0ext ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionalnew_DSCH_RNTI != null) {{ 
                
                formatData.BeginIE("new-DSCH-RNTI", ie.Optionalnew_DSCH_RNTI.GetValueText());
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }} 
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v3a0ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v3a0ext ie)
        {
            return "RadioBearerReconfiguration_v3a0ext";
        }
    }
}
