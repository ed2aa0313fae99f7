namespace NORRIRA.Decoder.Text.HiSilicon
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Formatting functions for the HiSilicon IeGprsDataThroughput information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGprsDataThroughput
	{

		/// <summary>
		/// Formats this IE using the provided FormatData
		/// </summary>
		/// <param name="formatData">Where to put the formatted log</param>
		/// <param name="context">Context, including expected direction, of the decoded message</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeGprsDataThroughput ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Number Of Received Data Bytes", (object)ie.NumberOfReceivedDataBytes);
			formatData.BeginIE("Data Throughput Kbps", (object)IeHiSiliconFloat_32bit.GetValueText(ie.DataThroughput_Kbps));
			IeHiSiliconFloat_32bit.FormatIE(ie.DataThroughput_Kbps, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Gets a text string, suitable for display, from the IE
		/// </summary>
		/// <returns>Display text string, processed from the values in the IE</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeGprsDataThroughput ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name, suitable for display, of the IE
		/// </summary>
		/// <returns>The name to display for this IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeGprsDataThroughput ie)
		{
			return "Gprs Data Throughput";
		}
	}
}
