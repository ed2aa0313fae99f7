using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeBandClassInfoCDMA2000{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassInfoCDMA2000 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField("extensionBit0", ie.extensionBit0);
		if ( ie.OptionalbandClass != null ){
			string valueText = string.Empty;
			valueText = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.BandclassCDMA2000Table.Lookup(ie.OptionalbandClass.Value));
			formatData.AddField("bandClass", valueText);
		}
		if ( ie.OptionalbandClassExtension != null ){
			formatData.BeginIE("bandClassExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalbandClassExtension));
			NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalbandClassExtension, formatData, context);
			formatData.EndIE();
		}
		if ( ie.OptionalcellReselectionPriority != null ){
			formatData.BeginIE("cellReselectionPriority", NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.GetValueText(ie.OptionalcellReselectionPriority));
			NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.FormatIE(ie.OptionalcellReselectionPriority, formatData, context);
			formatData.EndIE();
		}
		formatData.AddField("threshX_High",
		ie.threshX_High);
		formatData.AddField("threshX_Low",
		ie.threshX_Low);
		if ( ie.OptionalExtension != null ){
			NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
		}
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassInfoCDMA2000 ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassInfoCDMA2000 ie){
		return "IeBandClassInfoCDMA2000";
	}
}
}
