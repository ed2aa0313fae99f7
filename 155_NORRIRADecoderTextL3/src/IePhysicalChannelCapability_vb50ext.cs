using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalfddPhysChCapability != null)
            {
                formatData.BeginIE("downlinkPhysChCapability",NORRIRA.Decoder.Text.L3.IeDL_PhysChCapabilityFDD_vb50ext.GetValueText(ie.OptionalfddPhysChCapability.downlinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeDL_PhysChCapabilityFDD_vb50ext.FormatIE(ie.OptionalfddPhysChCapability.downlinkPhysChCapability, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("uplinkPhysChCapability",NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityFDD_vb50ext.GetValueText(ie.OptionalfddPhysChCapability.uplinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityFDD_vb50ext.FormatIE(ie.OptionalfddPhysChCapability.uplinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_vb50ext ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_vb50ext ie)
        {
            string returnValue = "PhysicalChannelCapability_vb50ext";
            return returnValue;        
        }
    }
}
