using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePerPathStructure
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IePerPathStructure ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("EnergyValue", String.Format("{0}, ({1} dB)",ie.ENG_raw,(ie.ENG_dBx100 / 100d)));
			formatData.AddField("PathPNposition", ie.PathPNposition);
			formatData.AddField("CellIdx", ie.CellIdx);
			if (ie.FingerIndex != 255)
			{
			    formatData.AddField("FingerIndex", String.Format("{0}", ie.FingerIndex));
			}
			else
			{
			    formatData.AddField("FingerIndex", "255 - Path not assigned to Rx Finger");
			}
			
			formatData.AddField("CoherentIntegrationLength", ie.CoherentIntegrationLength);
			formatData.AddField("NoncoherentIntegrationLength", ie.NoncoherentIntegrationLength);
			formatData.AddField("PrimaryAntenna", ie.PrimaryAntenna);
			formatData.AddField("DivAntenna", ie.DivAntenna);
			formatData.AddField("VirtualPath", ie.VirtualPath);
		}
		
		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePerPathStructure ie)
		{
			return String.Empty;
		}
		
		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePerPathStructure ie)
		{
			return "IePerPathStructure";
		}
	}
}
