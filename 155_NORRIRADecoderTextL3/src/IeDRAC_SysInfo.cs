namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDRAC_SysInfo
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDRAC_SysInfo ie, FormatData formatData, TextDecoderContext context) // DRAC-SysInfo
		{

			#region transmissionProbability
			formatData.BeginIE("transmissionProbability", IeTransmissionProbability.GetValueText(ie.transmissionProbability));
			ie.transmissionProbability.FormatIE(formatData, context); // TransmissionProbability
			formatData.EndIE();
			#endregion

			#region maximumBitRate
			formatData.BeginIE("maximumBitRate", IeMaximumBitRate.GetValueText(ie.maximumBitRate));
			ie.maximumBitRate.FormatIE(formatData, context); // MaximumBitRate
			formatData.EndIE();
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDRAC_SysInfo ie) // DRAC-SysInfo
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDRAC_SysInfo ie) // DRAC-SysInfo
		{
			return "DRAC_SysInfo";
		}
	}
	#endregion
}
