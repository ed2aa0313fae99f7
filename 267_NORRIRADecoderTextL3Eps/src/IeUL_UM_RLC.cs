using System;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeUL_UM_RLC
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUL_UM_RLC ie, FormatData formatData, TextDecoderContext context)
		{
			string mandatorySn_FieldLengthText = String.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.SN_FieldLengthTable.Lookup(ie.sn_FieldLength));
			formatData.AddField("Mandatory sn-FieldLength", mandatorySn_FieldLengthText);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUL_UM_RLC ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUL_UM_RLC ie)
		{
			return "IeUL-UM-RLC";
		}
	}
}
