#pragma warning disable 162, 219, 414

using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBOOTPOptPMD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPMD ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			string strPMD = string.Empty;
			if (ie.Value > 0)
			{
				strPMD = "Enable Path MTU Discovery";
			}
			else
			{
				strPMD = "Disable Path MTU Discovery";
			}
			formatData.AddField("Path MTU Discovery", strPMD);

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPMD ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPMD ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
