using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class IePilotSetData
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.VIA.IePilotSetData ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Stale", ie.Stale);
			formatData.AddField("Pilot PN", ie.PilotPN);
			formatData.AddField("Analog Search Phase", ie.Phase);
			formatData.AddField("Analog Pilot Strength", string.Format("{0:F1}", ie.Strength));
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.VIA.IePilotSetData ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.VIA.IePilotSetData ie)
		{
			return "";
		}
	}
}
