using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_vb70ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb70ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // Optional:
            if (null != ie.OptionalmeasurementCapability)
            {
                formatData.BeginIE("measurementCapability", IeMeasurementCapability_vb70ext.GetValueText(ie.OptionalmeasurementCapability));
                IeMeasurementCapability_vb70ext.FormatIE(ie.OptionalmeasurementCapability, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.Optionalue_RadioAccessCapabBandFDDList7)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList7", IeUE_RadioAccessCapabBandFDDList7.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList7));
                IeUE_RadioAccessCapabBandFDDList7.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList7, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb70ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb70ext_IEs ie)
        {
            return "UE_RadioAccessCapability_vb70ext_IEs";
        }
    }
}
