namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRtpImsPktToDecRb {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRtpImsPktToDecRb ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Session Type", string.Format("{0} - {1}", ie.SessionType, MM_IMS_SessionTypeTable.Lookup(ie.SessionType)));
			formatData.AddField("Media Type", string.Format("{0} - {1}", ie.MediaType, MM_IMS_MediaTypeTable.Lookup(ie.MediaType)));
			formatData.AddField("Sequence No.", ie.SequenceNo);
			formatData.AddField("Current Time", ie.CurrentTime);
			formatData.AddField("RTP Time Stamp", ie.RTPTimeStamp);
			formatData.AddField("No. of Packets in Buffer", ie.NoOfPacketsInBuffer);
			formatData.AddField("Total Buffer Size", ie.TotalBufferSize);
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRtpImsPktToDecRb ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRtpImsPktToDecRb ie) {
			return "RTP_IMS_PKT_TO_DEC_RB";

		}
	}
}
