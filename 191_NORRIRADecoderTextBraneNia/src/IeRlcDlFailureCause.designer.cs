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
	public static class IeRlcDlFailureCause
	{
		public static void FormatIE(this V.IeRlcDlFailureCause ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
		}

		public static string GetValueText(this V.IeRlcDlFailureCause ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeRlcDlFailureCause ie)
		{
			return "RLC DL Failure Cause";
		}
	}
}
