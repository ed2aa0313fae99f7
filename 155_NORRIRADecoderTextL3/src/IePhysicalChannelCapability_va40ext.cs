using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_va40ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldownlinkPhysChCapability != null)
            {
                formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityFDD_va40ext.GetValueText(ie.OptionaldownlinkPhysChCapability));
                IeDL_PhysChCapabilityFDD_va40ext.FormatIE(ie.OptionaldownlinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaltddPhysChCapability_128 != null)
            {
                formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityInfoTDD_128_va40ext.GetValueText(ie.OptionaltddPhysChCapability_128.downlinkPhysChCapability));
                IeDL_PhysChCapabilityInfoTDD_128_va40ext.FormatIE(ie.OptionaltddPhysChCapability_128.downlinkPhysChCapability, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityInfoTDD_128_va40ext.GetValueText(ie.OptionaltddPhysChCapability_128.uplinkPhysChCapability));
                IeUL_PhysChCapabilityInfoTDD_128_va40ext.FormatIE(ie.OptionaltddPhysChCapability_128.uplinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_va40ext ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_va40ext ie)
        {
            return "PhysicalChannelCapability_va40ext";
        }
    }
}
