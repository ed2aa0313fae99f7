namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalfddPhysChCapability != null)
            {
                formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityFDD_v770ext.GetValueText(ie.OptionalfddPhysChCapability.downlinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeDL_PhysChCapabilityFDD_v770ext.FormatIE(ie.OptionalfddPhysChCapability.downlinkPhysChCapability, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityFDD_v770ext.GetValueText(ie.OptionalfddPhysChCapability.uplinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityFDD_v770ext.FormatIE(ie.OptionalfddPhysChCapability.uplinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluplinkPhysChCapability != null)
            {
                formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityTDD_384_v770ext.GetValueText(ie.OptionaluplinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityTDD_384_v770ext.FormatIE(ie.OptionaluplinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaltddPhysChCapability_768 != null)
            {
                formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityTDD_768.GetValueText(ie.OptionaltddPhysChCapability_768.downlinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeDL_PhysChCapabilityTDD_768.FormatIE(ie.OptionaltddPhysChCapability_768.downlinkPhysChCapability, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityTDD_768.GetValueText(ie.OptionaltddPhysChCapability_768.uplinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityTDD_768.FormatIE(ie.OptionaltddPhysChCapability_768.uplinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaltddPhysChCapability_128 != null)
            {
                formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityTDD_128_v770ext.GetValueText(ie.OptionaltddPhysChCapability_128.downlinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeDL_PhysChCapabilityTDD_128_v770ext.FormatIE(ie.OptionaltddPhysChCapability_128.downlinkPhysChCapability, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityTDD_128_v770ext.GetValueText(ie.OptionaltddPhysChCapability_128.uplinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityTDD_128_v770ext.FormatIE(ie.OptionaltddPhysChCapability_128.uplinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v770ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v770ext ie)
        {
            return "PhysicalChannelCapability_v770ext";
        }
    }
}
