namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAssistanceDataDelivery_v4b0ext_IEs
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v4b0ext_IEs ie, 
                    FormatData formatData,
                    TextDecoderContext context)
        {
            //Format the Optional CHOICE IEs
            if (ie.Optionalue_Positioning_OTDOA_AssistanceData_r4ext != null)
            {
                formatData.BeginIE("ue-Positioning-OTDOA-AssistanceData-r4ext", IeUE_Positioning_OTDOA_AssistanceData_r4ext.GetValueText(ie.Optionalue_Positioning_OTDOA_AssistanceData_r4ext));
                IeUE_Positioning_OTDOA_AssistanceData_r4ext.FormatIE(ie.Optionalue_Positioning_OTDOA_AssistanceData_r4ext, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v4b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v4b0ext_IEs ie)
        {
            return "AssistanceDataDelivery_v4b0ext_IEs";
        }
    }
}
