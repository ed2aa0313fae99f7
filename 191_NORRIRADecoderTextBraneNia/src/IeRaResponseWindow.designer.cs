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
	public static class IeRaResponseWindow
	{
		public static void FormatIE(this V.IeRaResponseWindow ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("TTI Count", ie.TtiCount);
			formatData.AddField("RA Window Value", ie.RaWindowValue);
			formatData.AddField("RA Window Expired", string.Format("{0} ({1})", ie.Expired, T.TvpBooleanTable.Lookup(ie.Expired)));
		}

		public static string GetValueText(this V.IeRaResponseWindow ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeRaResponseWindow ie)
		{
			return "RA Response Window";
		}
	}
}
