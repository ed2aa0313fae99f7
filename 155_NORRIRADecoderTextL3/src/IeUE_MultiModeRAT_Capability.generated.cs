namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_MultiModeRAT_Capability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_MultiModeRAT_Capability/*Sequence<Messages.L3.IeUE_MultiModeRAT_Capability>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            //Sequence, multiRAT-CapabilityList
            formatData.BeginIE("multiRAT-CapabilityList", IeMultiRAT_Capability.GetValueText(ie.multiRAT_CapabilityList));
            IeMultiRAT_Capability.FormatIE(ie.multiRAT_CapabilityList, formatData, context);
            formatData.EndIE();

            string output__multiModeCapability = string.Empty;
            //Tables.Table<MultiModeCapability>
            output__multiModeCapability = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MultiModeCapabilityTable.Lookup(ie.multiModeCapability));
            formatData.AddField("multiModeCapability", output__multiModeCapability);
            

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_MultiModeRAT_Capability/*Sequence<Messages.L3.IeUE_MultiModeRAT_Capability>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_MultiModeRAT_Capability/*Sequence<Messages.L3.IeUE_MultiModeRAT_Capability>*/ ie)
        {
            return "UE_MultiModeRAT_Capability";
        }

    }
}
