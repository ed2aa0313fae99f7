using System.Collections.Generic;

using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Indicates the value of n_CR and t_CRMaxHyst.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeN_CR_T_CRMaxHyst
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeN_CR_T_CRMaxHyst ie, FormatData formatData, TextDecoderContext context)
	{
		string strDescr;
		if (ie.Optionaln_CR != null) {
			formatData.AddField("n-CR", ie.Optionaln_CR);
		}
		strDescr = string.Empty;
		strDescr = string.Format("{0}", T_CRMaxHystTable.Lookup(ie.t_CRMaxHyst));
		formatData.AddField("t-CRMaxHyst", strDescr);
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeN_CR_T_CRMaxHyst ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeN_CR_T_CRMaxHyst ie)
	{
		return "N_CR_T_CRMaxHyst";
	}
}

} // NORRIRA.Decoder.Text.L3
