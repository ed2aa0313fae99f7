using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class IeRupSearcherInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.VIA.IeRupSearcherInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Searcher PN", ie.PilotPn);
            string name = string.Empty;
			name = String.Format("{0}", ie.PilotType);
			formatData.AddField("Searcher PN Type", name);
			formatData.AddField("Searcher Window Offset", ie.SchWinCenter);
			formatData.AddField("Searcher Window Size", ie.SchWinSize);
			formatData.AddField("Searcher Pilot Strength", ie.PilotStrength);
			formatData.AddField("Searcher Finger Position", ie.PilotPosition);
			formatData.AddField("Searcher DRC Cover", ie.DrcCover);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.VIA.IeRupSearcherInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.VIA.IeRupSearcherInfo ie)
		{
			return "Search";
		}
	}
}
