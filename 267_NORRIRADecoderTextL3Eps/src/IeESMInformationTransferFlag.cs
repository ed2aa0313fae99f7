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

//File Start: NORRIRA.Decoder.Text.L3Eps.Ie.IeESMInformationTransferFlag.po

#line 1 "NORRIRA.Decoder.Text.L3Eps.Ie.IeESMInformationTransferFlag.po"
public static class //File End: NORRIRA.Decoder.Text.L3Eps.Ie.IeESMInformationTransferFlag.po

IeESMInformationTransferFlag {

	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeESMInformationTransferFlag ie, FormatData formatData, TextDecoderContext context) {

#line 30 "NORRIRA.Decoder.Text.L3Eps.Ie.IeESMInformationTransferFlag.po"

		formatData.AddField("ESM information transfer flag", string.Format("{0} = {1}", ie.value, ESMInformationTransferFlagTableTable.Lookup(ie.value)));
	}
#region Generated Code - Do Not Edit!

	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeESMInformationTransferFlag ie) {
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeESMInformationTransferFlag ie) {
		return "ESM Information Transfer Flag";
	}
#endregion

//Blank Line
//Blank Line
}

}
