namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_SAI_List_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_List_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			string sai = string.Empty;
			if (null != ie._sequence_1)
			{
				formatData.BeginArray("MBMS_SAI_List_r11:", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_r11 saiContainer in ie._sequence_1)
				{
					sai = string.Format("{0}", saiContainer.MBMS_SAI_r11);
					formatData.BeginArrayItem(sai);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_List_r11 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_List_r11 ie)
		{
			return "MBMS_SAI_List_r11";
		}
	}
}
