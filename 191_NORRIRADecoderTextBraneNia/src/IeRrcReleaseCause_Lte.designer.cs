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
	public static class IeRrcReleaseCause_Lte
	{
		public static void FormatIE(this V.IeRrcReleaseCause_Lte ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Cause", string.Format("{0} ({1})", ie.Cause, T.RRC_RELEASE_CAUSETable.Lookup(ie.Cause)));
		}

		public static string GetValueText(this V.IeRrcReleaseCause_Lte ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeRrcReleaseCause_Lte ie)
		{
			return "RRC Release Cause";
		}
	}
}
