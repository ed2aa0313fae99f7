using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v8b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v8b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabilityInfo != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabilityInfo", IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo));
                IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v8b0ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v8b0ext_IEs ie)
        {
            return "InterRATHandoverInfo_v8b0ext_IEs";
        }
    }
}
