namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityInformation_v370ext
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v370ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapability_v370ext != null)
            {
                formatData.BeginIE("ue-RadioAccessCapability-v370ext", IeUE_RadioAccessCapability_v370ext.GetValueText(ie.Optionalue_RadioAccessCapability_v370ext));
                IeUE_RadioAccessCapability_v370ext.FormatIE(ie.Optionalue_RadioAccessCapability_v370ext, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v370ext ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v370ext ie)
        {
            return "UECapabilityInformation_v370ext";
        }
    }
}
