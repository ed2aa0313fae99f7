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
	public static class IeFmpFinger
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.VIA.IeFmpFinger ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
            string name = string.Empty;
            name = String.Format("{0}", NORRIRA.Decoder.Text.VIA.Tables.ViaFmpMacAllocStateTable.Lookup(ie.FmpAllocStatus));
			formatData.AddField("Alloc Status", name);
			formatData.AddField("Assoc Finger", ie.AssocFinger);
			name = String.Format("{0}", ie.Assigned);
			formatData.AddField("Finger Assigned", name);
			name = String.Format("{0}", ie.AssocAnt);
			formatData.AddField("Assoc Ant", name);
			name = String.Format("{0}", NORRIRA.Decoder.Text.VIA.Tables.ViaFastTTrackTable.Lookup(ie.FastTTrack));
			formatData.AddField("Finger State", name);
			name = String.Format("{0}", ie.GraceTmr);
			formatData.AddField("Grace Timer", name);
			formatData.AddField("Finger PN", ie.PilotPn);
			formatData.AddField("Finger Offset", ie.OffsetTc16);
			formatData.AddField("Finger Position", ie.FingerPos);
			formatData.AddField("SNR Estimate", string.Format("{0:F1}", ie.SnrEstdB));
			formatData.AddField("Filtered SNR Value", string.Format("{0:F1}", ie.FiltSnrEstdB));
			formatData.AddField("Power Estimate", string.Format("{0:F1}", ie.PwrEstDivdB));
			formatData.AddField("Finger Power On Time", ie.PwrOnTime);
			formatData.AddField("Finger Power Early", ie.PwrEarly);
			formatData.AddField("Finger Power Late", ie.PwrLate);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.VIA.IeFmpFinger ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.VIA.IeFmpFinger ie)
		{
			return "Fingers";
		}
	}
}
