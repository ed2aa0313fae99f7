using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAsn1NonNegWholeNumber
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAsn1NonNegWholeNumber ie, FormatData formatData, TextDecoderContext context)
		{
			object dummy_bit0 = ie.Optionalbit0;
			if (ie.Optionallen != null)
			{
				formatData.BeginIE(IeAsn1Length.GetName(ie.Optionallen), IeAsn1Length.GetValueText(ie.Optionallen));
				IeAsn1Length.FormatIE(ie.Optionallen, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("Value", ie.value);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAsn1NonNegWholeNumber ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAsn1NonNegWholeNumber ie)
		{
			return "Asn1NonNegWholeNumber";
		}
	}
}
