#region Using Directives

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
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

//File Start: NORRIRA.Decoder.Text.EMPSL.SM.L3Eps.Ie.IePDNAddress.po

#line 1 "NORRIRA.Decoder.Text.EMPSL.SM.L3Eps.Ie.IePDNAddress.po"
public static class //File End: NORRIRA.Decoder.Text.EMPSL.SM.L3Eps.Ie.IePDNAddress.po

IePDNAddress {

	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePDNAddress ie, FormatData formatData, TextDecoderContext context) {

#line 30 "NORRIRA.Decoder.Text.EMPSL.SM.L3Eps.Ie.IePDNAddress.po"
	formatData.AddField("Length", ie.Length);

	if(ie.OptionalTYPE!=null) {
		formatData.AddField("PDN type value", string.Format("{0} = {1}",ie.OptionalTYPE.PDNTypeValue, PDNTypeValueTableTable.Lookup(ie.OptionalTYPE.PDNTypeValue)));
		if(ie.OptionalTYPE.OptionalVALUE!=null) {
			if(ie.OptionalTYPE.OptionalVALUE.OptionalIPV4!=null) {
				formatData.BeginIE(IeIPV4Address.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address), IeIPV4Address.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address));
				IeIPV4Address.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address, formatData, context);
				formatData.EndIE();
			} 

			if (ie.OptionalTYPE.OptionalVALUE.OptionalIPV6!=null) {
				formatData.BeginIE(IeIPV6adr.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6.ipv6Address), IeIPV6adr.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6.ipv6Address));
				IeIPV6adr.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6.ipv6Address, formatData, context);
				formatData.EndIE();
			} 

			if (ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4!=null) {
				formatData.BeginIE(IeIPV6adr.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv6Address), IeIPV6adr.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv6Address));
				IeIPV6adr.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv6Address, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeIPV4Address.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv4Address), IeIPV4Address.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv4Address));
				IeIPV4Address.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv4Address, formatData, context);
				formatData.EndIE();
			} 
		}
	}
	}
#region Generated Code - Do Not Edit!

	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePDNAddress ie) {
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePDNAddress ie) {
		return "PDN Address";
	}
#endregion

//Blank Line
//Blank Line
}

}
