namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_vb80ext
    {
        /// <summary>
        /// Adds IePhysicalChannelCapability_vb80ext fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Defines the physical channel capabilities.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.24a.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_vb80ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldownlinkPhysChCapability != null)
            {
				formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityFDD_vb80ext.GetValueText(ie.OptionaldownlinkPhysChCapability));
					IeDL_PhysChCapabilityFDD_vb80ext.FormatIE(ie.OptionaldownlinkPhysChCapability, formatData, context);
				formatData.EndIE();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Defines the physical channel capabilities.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.24a.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_vb80ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IePhysicalChannelCapability_vb80ext name.
        /// </summary>
        /// <param name="ie">Defines the physical channel capabilities.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.24a.</param>
        /// <returns>Decoded IePhysicalChannelCapability_vb80ext name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_vb80ext ie)
        {
            return "PhysicalChannelCapability_vb80ext";
        }
    }
}
