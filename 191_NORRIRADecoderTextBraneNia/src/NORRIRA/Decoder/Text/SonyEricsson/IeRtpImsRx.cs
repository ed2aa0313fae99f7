using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>Class for IE RtpImsRx</summary>
	/// <remarks>RTP IMS packet receiving information</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRtpImsRx
	{
		/// <summary>Utility method for formatting the IE as text</summary>
		/// <param name="ie">The IE</param>
		/// <param name="formatData">Formating configuration</param>
		/// <param name="context">Decoder context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRtpImsRx ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("SessionType", string.Format("{0} ({1})", ie.SessionType, NORRIRA.Decoder.Text.BraneNia.Tables.MM_IMS_SessionTypeTable.Lookup(ie.SessionType)));
			formatData.AddField("MediaType", string.Format("{0} ({1})", ie.MediaType, NORRIRA.Decoder.Text.BraneNia.Tables.MM_IMS_MediaTypeTable.Lookup(ie.MediaType)));
			formatData.AddField("SequenceNo", ie.SequenceNo);
			formatData.AddField("ArrivalTime", ie.ArrivalTime);
			formatData.AddField("RTPTimeStamp", ie.RTPTimeStamp);
			formatData.AddField("SSRC", ie.SSRC);
		}

		/// <summary>Utility method for formatting Value Text</summary>
        /// <param name="ie">The IE</param>
		/// <returns>The text for the value</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRtpImsRx ie)
        {
			return "";
		}

		/// <summary>Utility method for getting the IE name</summary>
        /// <param name="ie">The IE</param>
		/// <returns>The name of the IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRtpImsRx ie)
        {
			return "RTP IMS Rx";
		}
	}
}
