using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'UL_CCTrCHList' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_CCTrCHList
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCHList ie, FormatData formatData, TextDecoderContext context)
        {
			string itemText = string.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("UL-CCTrCHList", string.Empty);

				foreach (var iter in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemText);
					IeUL_CCTrCH.FormatIE(iter, formatData, context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCHList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCHList ie)
        {
            return "UL_CCTrCHList";
        }

    }
}
