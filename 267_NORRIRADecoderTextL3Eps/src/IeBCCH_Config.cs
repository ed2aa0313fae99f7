namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBCCH_Config
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBCCH_Config ie, FormatData formatData, TextDecoderContext context)
		{
			string coefficient = string.Empty;
			if (0 == ie.modificationPeriodCoeff)
			{
				coefficient = "n2";
			}
			else if (1 == ie.modificationPeriodCoeff)
			{
				coefficient = "n4";
			}
			else if (2 == ie.modificationPeriodCoeff)
			{
				coefficient = "n8";
			}
			else if (3 == ie.modificationPeriodCoeff)
			{
				coefficient = "n16";
			}
			else
			{
				coefficient = "spare";
			}
			formatData.AddField("modificationPeriodCoeff:", coefficient);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBCCH_Config ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBCCH_Config ie)
		{
			return "BCCH_Config";
		}
	}
}
