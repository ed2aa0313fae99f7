using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_va80ext_IEs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_va80ext_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabilityInfo_va80ext != null)
    		{
    			formatData.BeginIE("ue-RadioAccessCapabilityInfo-va80ext", IeUE_RadioAccessCapability_va80ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo_va80ext));
    			IeUE_RadioAccessCapability_va80ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo_va80ext, formatData, context);
    			formatData.EndIE();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_va80ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_va80ext_IEs ie)
        {
            return "InterRATHandoverInfo_va80ext_IEs";
        }
    }
}
