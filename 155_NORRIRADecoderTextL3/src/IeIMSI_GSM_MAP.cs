using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'IMSI_GSM_MAP' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIMSI_GSM_MAP
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIMSI_GSM_MAP ie, FormatData formatData, TextDecoderContext context)
        {
			string itemText = string.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("IMSI-GSM-MAP", string.Empty);

				foreach (var iter in ie._sequence_1)
				{
					itemText = string.Format("{0}", iter.Digit);
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIMSI_GSM_MAP ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIMSI_GSM_MAP ie)
        {
            return "IMSI_GSM_MAP";
        }

    }
}
