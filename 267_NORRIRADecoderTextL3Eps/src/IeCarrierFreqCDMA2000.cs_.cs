using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCarrierFreqCDMA2000
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqCDMA2000 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("extensionBit0", ie.extensionBit0);
			var optionalbandClassEnumName = string.Empty;
			
            if (ie.OptionalbandClass.HasValue)
			{
				optionalbandClassEnumName = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.BandclassCDMA2000Table.Lookup(ie.OptionalbandClass.Value));
				formatData.AddField("OptionalbandClass", optionalbandClassEnumName);
			}
			
			if (ie.OptionalbandClassExtension != null)
			{
				formatData.BeginIE("OptionalbandClassExtension", IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalbandClassExtension));
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalbandClassExtension, formatData, context);
				formatData.EndIE();
			}
			
			
            formatData.BeginIE("arfcn", IeARFCN_ValueCDMA2000.GetValueText(ie.arfcn));
			NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueCDMA2000.FormatIE(ie.arfcn, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqCDMA2000 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqCDMA2000 ie)
		{
			return "CarrierFreqCDMA2000";
		}
	}
}
