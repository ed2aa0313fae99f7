#region Using Directives

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;

#endregion

namespace NORRIRA.Decoder.Text.L3Eps {
//Blank Line

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[SuppressMessage("EMPSLPlugin", "111:GeneratedCodeComment", Justification = "Match Generator")]
[SuppressMessage("EMPSLPlugin", "110:GeneratedCodeRegion", Justification = "Match Generator")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Match Generator")]
[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Match Generator")]
[SuppressMessage("EMPSLPlugin", "118:GeneratedCodeFormat", Justification = "Match Generator")]

//File Start: NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeESMCause.po

#line 1 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeESMCause.po"
public static class //File End: NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeESMCause.po

IeESMCause {

	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeESMCause ie, FormatData formatData, TextDecoderContext context) {

#line 29 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Ie.IeESMCause.po"
  formatData.AddField("Cause", string.Format("{0} = {1}", ie.value, ESMCauseTableTable.Lookup(ie.value)));
	}
#region Generated Code - Do Not Edit!

	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeESMCause ie) {
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeESMCause ie) {
		return "ESM cause";
	}
#endregion

//Blank Line
//Blank Line
}

}
