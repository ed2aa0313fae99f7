#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_FDD_MEAS_RESULT
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_RESULT ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Index", ie.Index);
			formatData.BeginIE(IeT_DL_PSC.GetName(ie.primaryScramblingCode), IeT_DL_PSC.GetValueText(ie.primaryScramblingCode));
			IeT_DL_PSC.FormatIE(ie.primaryScramblingCode, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeT_CPICH_RSCP_LEV.GetName(ie.rscp), IeT_CPICH_RSCP_LEV.GetValueText(ie.rscp));
			IeT_CPICH_RSCP_LEV.FormatIE(ie.rscp, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeT_CPICH_EC2N0_LEV.GetName(ie.ec2no), IeT_CPICH_EC2N0_LEV.GetValueText(ie.ec2no));
			IeT_CPICH_EC2N0_LEV.FormatIE(ie.ec2no, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_RESULT ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_RESULT ie)
		{
			return "Ïù¥Î•¥ÎèôÌÉúÎßêÏàòÎ¨∏Ïúº";
		}
	}
}
#pragma warning restore 108
