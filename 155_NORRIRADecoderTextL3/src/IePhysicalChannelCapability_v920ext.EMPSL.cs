#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_v920ext
    {

        /// <summary>
        /// FormatIE for Information Element PhysicalChannelCapability_v920ext
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalfddPhysChCapability != null) 
            {
                formatData.BeginIE("downlinkPhysChCapability", NORRIRA.Decoder.Text.L3.IeDL_PhysChCapabilityFDD_v920ext.GetValueText(ie.OptionalfddPhysChCapability.downlinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeDL_PhysChCapabilityFDD_v920ext.FormatIE(ie.OptionalfddPhysChCapability.downlinkPhysChCapability, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("uplinkPhysChCapability", NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityFDD_v920ext.GetValueText(ie.OptionalfddPhysChCapability.uplinkPhysChCapability));
                NORRIRA.Decoder.Text.L3.IeUL_PhysChCapabilityFDD_v920ext.FormatIE(ie.OptionalfddPhysChCapability.uplinkPhysChCapability, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element PhysicalChannelCapability_v920ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v920ext ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IePhysicalChannelCapability_v920ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v920ext ie)
        {
            return "PhysicalChannelCapability_v920ext";
        }
    }
}
#pragma warning restore 219
