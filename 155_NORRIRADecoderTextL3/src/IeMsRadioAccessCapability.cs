#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsRadioAccessCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsRadioAccessCapability ie, FormatData formatData, TextDecoderContext context)
        {
			// MsRaCapabilityValuePart : MsRaCapabilityValuePartStruct
			formatData.BeginIE(IeMsRaCapabilityValuePartStruct.GetName(ie.MsRaCapabilityValuePart), IeMsRaCapabilityValuePartStruct.GetValueText(ie.MsRaCapabilityValuePart));
			IeMsRaCapabilityValuePartStruct.FormatIE(ie.MsRaCapabilityValuePart, formatData, context);
			formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsRadioAccessCapability ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsRadioAccessCapability ie)
        {
            return "MS Radio Access Capability";
        }
    }
}
