using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'InterFreqCellInfoSI_List_HCS_RSCP' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellInfoSI_List_HCS_RSCP
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.OptionalremovedInterFreqCellList != null)
			{
				formatData.BeginIE("removedInterFreqCellList", IeRemovedInterFreqCellList.GetValueText(ie.OptionalremovedInterFreqCellList));
				ie.OptionalremovedInterFreqCellList.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalnewInterFreqCellList != null)
			{
				formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_HCS_RSCP.GetValueText(ie.OptionalnewInterFreqCellList));
				ie.OptionalnewInterFreqCellList.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_RSCP ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_RSCP ie)
        {
            return "InterFreqCellInfoSI_List_HCS_RSCP";
        }

    }
}
