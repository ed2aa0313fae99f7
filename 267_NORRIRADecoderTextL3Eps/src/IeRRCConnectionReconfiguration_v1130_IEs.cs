namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Text.SharedUtility;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionReconfiguration_v1130_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v1130_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalsystemInfomationBlockType1Dedicated_r11 != null)
			{
				formatData.BeginIE("systemInformationBlockType1Dedicated-r11", IeSystemInformationBlockType1Container.GetValueText(ie.OptionalsystemInfomationBlockType1Dedicated_r11));
				IeSystemInformationBlockType1Container.FormatIE(ie.OptionalsystemInfomationBlockType1Dedicated_r11, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v1130_IEs ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v1130_IEs ie)
		{
			return "RRCConnectionReconfiguration_v1130_IEs";
		}
	}
}
