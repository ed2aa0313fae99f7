namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v7f0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v7f0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapability != null)
            {
            formatData.BeginIE("ue-RadioAccessCapability", ie.Optionalue_RadioAccessCapability.GetValueText());
            IeUE_RadioAccessCapability_v7f0ext.FormatIE(ie.Optionalue_RadioAccessCapability, formatData, context);
            formatData.EndIE();
            }

            if (ie.Optionalue_RadioAccessCapabilityComp2 != null)
            {
            formatData.BeginIE("ue-RadioAccessCapabilityComp2", ie.Optionalue_RadioAccessCapabilityComp2.GetValueText());
            IeUE_RadioAccessCapabilityComp2_v7f0ext.FormatIE(ie.Optionalue_RadioAccessCapabilityComp2, formatData, context);
            formatData.EndIE();
            }
        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v7f0ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v7f0ext_IEs ie)
        {
            return "InterRATHandoverInfo_v7f0ext_IEs";
        }
    }

}
