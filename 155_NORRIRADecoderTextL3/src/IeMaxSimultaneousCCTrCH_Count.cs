using System;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMaxSimultaneousCCTrCH_Count
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxSimultaneousCCTrCH_Count ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxSimultaneousCCTrCH_Count ie)
		{
			System.String str = System.String.Empty;
			str = System.String.Format("{0}",ie.MaxSimultaneousCCTrCH_Count);

			return str;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeMaxSimultaneousCCTrCH_Count ie)
		{
			return "MaxSimultaneousCCTrCH_Count";
		}
	}
}
