using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class IeSchPilotPwr
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.VIA.IeSchPilotPwr ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Finger Assignment Status", string.Format("{0} ({1})", ie.Assign, NORRIRA.Decoder.Text.VIA.Tables.FingerAssignStatusTable.Lookup(ie.Assign)));
			formatData.AddField("Finger PN", ie.PilotPN);
			formatData.AddField("Offset", ie.OffsetInt);
			formatData.AddField("Power On Time", string.Format("{0:F1}", ie.PwrOnTime));
			formatData.AddField("Early Power", string.Format("{0:F1}", ie.PwrEarly));
			formatData.AddField("Late Power", string.Format("{0:F1}", ie.PwrLate));
			formatData.AddField("DV Finger Number", ie.DVFingerNum);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.VIA.IeSchPilotPwr ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.VIA.IeSchPilotPwr ie)
		{
			return "Pilots";
		}
	}
}
