namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEphemerisInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeEphemerisInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Num_SVs", ie.NUM_SV);
			formatData.AddField("GPS_Msec", ie.GPS_MSEC);
			formatData.AddField("Reserved_1", ie.RESERVED_1);
			formatData.AddField("Reserved_2", ie.RESERVED_2);
			string currentIndex = string.Empty;
			if (ie.SV_PRN_ARRAY != null)
			{
				formatData.BeginArray("SV_PRN", string.Empty);
				foreach (ulong current in ie.SV_PRN_ARRAY)
				{
					currentIndex = string.Format("0x{0:X}", current);
					formatData.BeginArrayItem(currentIndex);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeEphemerisInformation ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeEphemerisInformation ie)
		{
			return "Ephemeris_Information";
		}
	}
}
