using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'SSDT_Information_r4' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSSDT_Information_r4
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSSDT_Information_r4 ie, FormatData formatData, TextDecoderContext context)
        {
			string fieldValue = string.Empty;
			fieldValue = string.Format("{0}", S_FieldTable.Lookup(ie.s_Field));
			formatData.AddField("s-Field", fieldValue);
			fieldValue = string.Format("{0}", CodeWordSetTable.Lookup(ie.codeWordSet));
			formatData.AddField("codeWordSet", fieldValue);
			if (ie.Optionalssdt_UL_r4 != null)
			{
				fieldValue = string.Format("{0}", SSDT_ULTable.Lookup(ie.Optionalssdt_UL_r4.Value));
				formatData.AddField("ssdt-UL-r4", fieldValue);
			}


		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSSDT_Information_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSSDT_Information_r4 ie)
        {
            return "SSDT_Information_r4";
        }

    }
}
