using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeRAB_InformationSetup_v6b0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_v6b0ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalrab_Info_v6b0ext != null)
            {
                formatData.BeginIE("rab-Info-v6b0ext", IeRAB_Info_v6b0ext.GetValueText(ie.Optionalrab_Info_v6b0ext));
                IeRAB_Info_v6b0ext.FormatIE(ie.Optionalrab_Info_v6b0ext, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_v6b0ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_v6b0ext ie)
        {
            return "RAB_InformationSetup_v6b0ext";
        }
    }
}
