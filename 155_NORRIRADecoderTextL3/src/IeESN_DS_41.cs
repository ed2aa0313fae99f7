using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'ESN_DS_41' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeESN_DS_41
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeESN_DS_41 ie, FormatData formatData, TextDecoderContext context)
        {
			StringBuilder sb = new StringBuilder();
			if (ie._BitStringArray_ESN_DS_41 != null)
			{
				foreach (var bit in ie._BitStringArray_ESN_DS_41)
				{
					sb.Append(string.Format("{0}", bit));
				}
			}
			string bitStringValue = sb.ToString();

			{
				string itemText = string.Empty;

				if (ie._BitStringArray_ESN_DS_41 != null)
				{
					formatData.BeginArray("Binary string (Bin)", bitStringValue);

					foreach (var iter in ie._BitStringArray_ESN_DS_41)
					{
						itemText = string.Format("{0}", iter);
						formatData.BeginArrayItem(itemText);
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeESN_DS_41 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeESN_DS_41 ie)
        {
            return "ESN_DS_41";
        }

    }
}
