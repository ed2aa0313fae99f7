using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'UE_RadioAccessCapability_vae0ext_IEs' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_vae0ext_IEs
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vae0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.OptionalmultiModeRAT_Capability != null)
			{
				formatData.BeginIE("multiModeRAT-Capability", IeMultiModeRAT_Capability_vae0ext.GetValueText(ie.OptionalmultiModeRAT_Capability));
				ie.OptionalmultiModeRAT_Capability.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vae0ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vae0ext_IEs ie)
        {
            return "UE_RadioAccessCapability_vae0ext_IEs";
        }

    }
}
