namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityEnquiry_v770ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcapabilityUpdateRequirement != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement", IeCapabilityUpdateRequirement_v770ext.GetValueText(ie.OptionalcapabilityUpdateRequirement));
                IeCapabilityUpdateRequirement_v770ext.FormatIE(ie.OptionalcapabilityUpdateRequirement, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v770ext_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v770ext_IEs ie)
        {
            return "UECapabilityEnquiry_v770ext_IEs";
        }
    }
}
