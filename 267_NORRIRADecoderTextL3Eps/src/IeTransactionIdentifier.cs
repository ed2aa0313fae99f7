#region Using Directives

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

#endregion

namespace NORRIRA.Decoder.Text.L3Eps {
//Blank Line

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[SuppressMessage("EMPSLPlugin", "111:GeneratedCodeComment", Justification = "Match Generator")]
[SuppressMessage("EMPSLPlugin", "110:GeneratedCodeRegion", Justification = "Match Generator")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Match Generator")]
[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Match Generator")]
[SuppressMessage("EMPSLPlugin", "118:GeneratedCodeFormat", Justification = "Match Generator")]

//File Start: NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeTransactionIdentifier.po

#line 1 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeTransactionIdentifier.po"
public static class //File End: NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeTransactionIdentifier.po

IeTransactionIdentifier {

	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTransactionIdentifier ie, FormatData formatData, TextDecoderContext context) {

#line 30 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeTransactionIdentifier.po"
formatData.AddField("TI flag", string.Format("{0} = {1}", ie.TiFlag, TI_FlagTable.Lookup(ie.TiFlag)));
		string TI_Value = string.Empty;
		if (ie.TiValue == 7) {
			TI_Value = string.Format("{0}", ie.TiValue);
		} else {
			TI_Value = string.Format("{0}", ie.TiValue);
		}
		formatData.AddField("TI value", TI_Value);
		string TI_Value_Ext = string.Empty;
		if (ie.OptionalTIE != null) {
			TI_Value_Ext = string.Empty;
			if (ie.OptionalTIE.TiValueExtended >= 7) {
				TI_Value_Ext = string.Format("{0}", ie.OptionalTIE.TiValueExtended);
			} else {
				TI_Value_Ext = string.Format("{0}", ie.OptionalTIE.TiValueExtended);
			}
			formatData.AddField("TI value extended", TI_Value_Ext);
		}
	}
#region Generated Code - Do Not Edit!

	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTransactionIdentifier ie) {
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTransactionIdentifier ie) {
		return "TI value";
	}
#endregion

//Blank Line
//Blank Line
}

}
