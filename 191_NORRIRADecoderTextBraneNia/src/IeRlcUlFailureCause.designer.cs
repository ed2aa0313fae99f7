using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using V = NORRIRA.Decoder.Messages.BraneNia;
using T = NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRlcUlFailureCause
	{
		public static void FormatIE(this V.IeRlcUlFailureCause ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
		}

		public static string GetValueText(this V.IeRlcUlFailureCause ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeRlcUlFailureCause ie)
		{
			return "RLC UL Failure Cause";
		}
	}
}
