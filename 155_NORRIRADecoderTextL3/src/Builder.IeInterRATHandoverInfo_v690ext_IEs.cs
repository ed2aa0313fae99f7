using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v690ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v690ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.Optionalue_SecurityInformation2 != null)
            {
                formatData.BeginIE("ue-SecurityInformation2", ie.Optionalue_SecurityInformation2.GetValueText());
                {
                    ie.Optionalue_SecurityInformation2.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
            if(ie.Optionalue_RadioAccessCapabilityComp != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabilityComp", ie.Optionalue_RadioAccessCapabilityComp.GetValueText());
                {
                    ie.Optionalue_RadioAccessCapabilityComp.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
            formatData.BeginIE("ue-RadioAccessCapabilityComp2", ie.ue_RadioAccessCapabilityComp2.GetValueText());
            {
                ie.ue_RadioAccessCapabilityComp2.FormatIE(formatData, context);
            }
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v690ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v690ext_IEs ie)
        {
            return "InterRATHandoverInfo_v690ext_IEs";
        }
    }
}
