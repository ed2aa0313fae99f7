using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAcquisElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAcquisElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("svid", ie.svid);
			formatData.AddField("doppler0", ie.doppler0);
			if (ie.OptionaladdionalDoppler != null)
			{
				formatData.BeginIE("addionalDoppler", IeAddionalDopplerFields.GetValueText(ie.OptionaladdionalDoppler));
				IeAddionalDopplerFields.FormatIE(ie.OptionaladdionalDoppler, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("codePhase", ie.codePhase);
			formatData.AddField("intCodePhase", ie.intCodePhase);
			formatData.AddField("gpsBitNumber", ie.gpsBitNumber);
			formatData.AddField("codePhaseSearchWindow", ie.codePhaseSearchWindow);
			if (ie.OptionaladdionalAngle != null)
			{
				formatData.BeginIE("addionalAngle", IeAddionalAngleFields.GetValueText(ie.OptionaladdionalAngle));
				IeAddionalAngleFields.FormatIE(ie.OptionaladdionalAngle, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAcquisElement ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAcquisElement ie)
		{
			return "AcquisElement";
		}
	}
}
