namespace NORRIRA.Decoder.Text.HiSilicon
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Formatting functions for the HiSilicon IeDlschBlerStatisticInformation information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDlschBlerStatisticInformation
	{

		/// <summary>
		/// Formats this IE using the provided FormatData
		/// </summary>
		/// <param name="formatData">Where to put the formatted log</param>
		/// <param name="context">Context, including expected direction, of the decoded message</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeDlschBlerStatisticInformation ie, FormatData formatData, TextDecoderContext context)
		{
			string tempInit = string.Empty;
			if (ie.DlschAccuTotalNum != null) {
				formatData.BeginArray("Dlsch Accu Total Num", string.Empty);
				
				foreach (uint value in ie.DlschAccuTotalNum)
				{
					tempInit = string.Format("0x{0:X}", value);
					formatData.BeginArrayItem(tempInit);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			
			string tempNackShift = string.Empty;
			if (ie.DlschAccuNackNum != null) {
				formatData.BeginArray("Dlsch Accu Nack Num", string.Empty);
				foreach (uint value in ie.DlschAccuNackNum)
				{
					tempNackShift = string.Format("0x{0:X}", value);
					
					formatData.BeginArrayItem(tempNackShift);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			tempNackShift = string.Empty;
			if (ie.DlschAccuAckNum != null) {
				formatData.BeginArray("Dlsch Accu Ack Num", string.Empty);
				foreach (uint value in ie.DlschAccuAckNum)
				{
					tempInit = string.Format("0x{0:X}", value);
					formatData.BeginArrayItem(tempInit);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			string tempItem = string.Empty;
			if (ie.TransmissionSuccessCountPerCodeword != null) {
				formatData.BeginArray("Transmission Success Count Per Codeword", string.Empty);
				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeDlschBlerStatisticInformation.TransmissionSuccessCountPerCodewordElement element in ie.TransmissionSuccessCountPerCodeword)
				{
					formatData.BeginArrayItem(tempItem);
					tempInit = string.Empty;
					if (element.TransmissionSuccessCount != null) {
						formatData.BeginArray("TransmissionSuccesCount", string.Empty);
						foreach (uint count in element.TransmissionSuccessCount)
						{
							tempInit = string.Format("0x{0:X}", count);
							
							formatData.BeginArrayItem(tempInit);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			string tempTypeShift = string.Empty;
			if (ie.ReTransFailNum != null) {
				formatData.BeginArray("ReTrans Fail Num", string.Empty);
				foreach (uint value in ie.ReTransFailNum)
				{
					tempTypeShift = string.Format("0x{0:X}", value);
					formatData.BeginArrayItem(tempTypeShift);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			string tempBitMask = string.Empty;
			if (ie.InitTransNackNum != null) {
				formatData.BeginArray("Init Trans Nack Num", string.Empty);
				foreach (uint value in ie.InitTransNackNum)
				{
					tempBitMask = string.Format("0x{0:X}", value);
					formatData.BeginArrayItem(tempBitMask);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			tempBitMask = string.Empty;
			if (ie.InitTransTotalNum != null) {
				formatData.BeginArray("Init Trans Total Num", string.Empty);
				foreach (uint value in ie.InitTransTotalNum)
				{
					tempNackShift = string.Format("0x{0:X}", value);
					formatData.BeginArrayItem(tempNackShift);
					formatData.EndArrayItem();
				}
				
				formatData.EndArray();
			}
			
			tempTypeShift = string.Empty;
			if (ie.ReTransNackNum != null) {
				formatData.BeginArray("ReTrans Nack Num", string.Empty);
				foreach (uint value in ie.ReTransNackNum)
				{
					tempTypeShift = string.Format("0x{0:X}", value);
					
					formatData.BeginArrayItem(tempTypeShift);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			tempTypeShift = string.Empty;
			if (ie.ReTransTotalNum != null) {
				formatData.BeginArray("ReTrans Total Num", string.Empty);
				
				foreach (uint value in ie.ReTransTotalNum)
				{
					tempTypeShift = string.Format("0x{0:X}", value);
					formatData.BeginArrayItem(tempTypeShift);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			tempInit = string.Empty;
			if (ie.ResidualNackNum != null) {
				formatData.BeginArray("Residual Nack Num", string.Empty);
				
				foreach (uint value in ie.ResidualNackNum)
				{
					string tempBitShift = string.Format("0x{0:X}", value);
					formatData.BeginArrayItem(tempBitShift);
					
					formatData.EndArrayItem();
				}
				
				formatData.EndArray();
			}
			tempInit = string.Empty;
			if (ie.ResidualTotalNum != null) {
				formatData.BeginArray("Residual Total Num", string.Empty);
				
				foreach (uint value in ie.ResidualTotalNum)
				{
					string tempBitShift = string.Format("0x{0:X}", value);
					
					formatData.BeginArrayItem(tempBitShift);
					formatData.EndArrayItem();
				}
				
				formatData.EndArray();
			}
		
		}



		/// <summary>
		/// Gets a text string, suitable for display, from the IE
		/// </summary>
		/// <returns>Display text string, processed from the values in the IE</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeDlschBlerStatisticInformation ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name, suitable for display, of the IE
		/// </summary>
		/// <returns>The name to display for this IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeDlschBlerStatisticInformation ie)
		{
			return "Dlsch Bler Statistic Information";
		}
	}
}
