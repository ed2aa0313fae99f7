using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'DPCH_CompressedModeInfo' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDPCH_CompressedModeInfo
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeInfo ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("tgp-SequenceList", IeTGP_SequenceList.GetValueText(ie.tgp_SequenceList));
			ie.tgp_SequenceList.FormatIE(formatData, context);
			formatData.EndIE();

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeInfo ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeInfo ie)
        {
            return "DPCH_CompressedModeInfo";
        }

    }
}
