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
	public static class IePreambleSent
	{
		public static void FormatIE(this V.IePreambleSent ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Preamble Id", ie.PreambleId);
			formatData.AddField("Preamble Received/Target Power", string.Format("{0} dBm", ie.PreambleReceivedTargetPower));
			formatData.AddField("Preamble Transmission Counter", ie.PreambleTransmissionCounter);
			formatData.AddField("RA-RNTI", ie.RaRnti);
		}

		public static string GetValueText(this V.IePreambleSent ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IePreambleSent ie)
		{
			return "Preamble Sent";
		}
	}
}
