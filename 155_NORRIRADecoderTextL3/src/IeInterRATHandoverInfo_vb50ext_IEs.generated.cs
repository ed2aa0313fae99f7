namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_vb50ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_vb50ext_IEs/*Sequence<Messages.L3.IeInterRATHandoverInfo_vb50ext_IEs>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabilityInfo_vb50ext != null)
            {
            
            //Sequence, ue-RadioAccessCapabilityInfo-vb50ext
            formatData.BeginIE("ue-RadioAccessCapabilityInfo-vb50ext", IeUE_RadioAccessCapability_vb50ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo_vb50ext));
            IeUE_RadioAccessCapability_vb50ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo_vb50ext, formatData, context);
            formatData.EndIE();

            }
            if (ie.Optionalue_RadioAccessCapabilityComp2 != null)
            {
            
            //Sequence, ue-RadioAccessCapabilityComp2
            formatData.BeginIE("ue-RadioAccessCapabilityComp2", IeUE_RadioAccessCapabilityComp2_vb50ext.GetValueText(ie.Optionalue_RadioAccessCapabilityComp2));
            IeUE_RadioAccessCapabilityComp2_vb50ext.FormatIE(ie.Optionalue_RadioAccessCapabilityComp2, formatData, context);
            formatData.EndIE();

            }
            if (ie.Optionalue_RadioAccessCapabilityInfo_TDD128 != null)
            {
            
            //Sequence, ue-RadioAccessCapabilityInfo-TDD128
            formatData.BeginIE("ue-RadioAccessCapabilityInfo-TDD128", IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo_TDD128));
            IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo_TDD128, formatData, context);
            formatData.EndIE();

            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_vb50ext_IEs/*Sequence<Messages.L3.IeInterRATHandoverInfo_vb50ext_IEs>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_vb50ext_IEs/*Sequence<Messages.L3.IeInterRATHandoverInfo_vb50ext_IEs>*/ ie)
        {
            return "InterRATHandoverInfo_vb50ext_IEs";
        }

    }
}
