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
	public static class IeFmpMacFinger
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.VIA.IeFmpMacFinger ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
            string name = string.Empty;
			name = String.Format("{0}", NORRIRA.Decoder.Text.VIA.Tables.ViaFmpMacAllocStateTable.Lookup(ie.AllocStatus));
			formatData.AddField("Alloc Status", name);
			formatData.AddField("Assoc Finger", ie.AssocFinger);
			name = String.Format("{0}", ie.Assigned);
			formatData.AddField("Finger Assigned", name);
			name = String.Format("{0}", ie.AssocAnt);
			formatData.AddField("Assoc Ant", name);
			formatData.AddField("Finger PN", ie.PilotPn);
			formatData.AddField("Main Offset", ie.OffsetTc16M);
			formatData.AddField("Diversity Offset", ie.OffsetTc16D);
			formatData.AddField("Main Finger Position", ie.FingerPosM);
			formatData.AddField("Diversity Finger Position", ie.FingerPosD);
			formatData.AddField("Main Power Estimate", string.Format("{0:F1}", ie.PwrEstMaindB));
			formatData.AddField("Diversity Power Estimate", string.Format("{0:F1}", ie.PwrEstDivdB));
			formatData.AddField("Main Pwr On Time", ie.PwrOnTimeM);
			formatData.AddField("Diversity Pwr On Time", ie.PwrOnTimeD);
			name = String.Format("{0}", ie.DropTmr);
			formatData.AddField("Drop Timer", name);
			name = String.Format("{0}", ie.GraceTmr);
			formatData.AddField("Grace Timer", name);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.VIA.IeFmpMacFinger ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.VIA.IeFmpMacFinger ie)
		{
			return "";
		}
	}
}
