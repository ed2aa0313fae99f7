namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_LCR_r4

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionaltdd128_PhysChCapability != null)
            {
                formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityTDD_LCR_r4.GetValueText(ie.Optionaltdd128_PhysChCapability.downlinkPhysChCapability));
            	IeDL_PhysChCapabilityTDD_LCR_r4.FormatIE(ie.Optionaltdd128_PhysChCapability.downlinkPhysChCapability, formatData, context);
            	formatData.EndIE();
            
            	formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityTDD_LCR_r4.GetValueText(ie.Optionaltdd128_PhysChCapability.uplinkPhysChCapability));
            	IeUL_PhysChCapabilityTDD_LCR_r4.FormatIE(ie.Optionaltdd128_PhysChCapability.uplinkPhysChCapability, formatData, context);
            	formatData.EndIE();
            
            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_LCR_r4 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_LCR_r4 ie)
        {
            return "PhysicalChannelCapability_LCR_r4";
        }
        
    }


}
