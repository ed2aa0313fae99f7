using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;


namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode ("EMPSL","2.0 (C#.NET)")]
	public static class IePdcchTpcConfigurationForPucch
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPucch ie, FormatData formatData, TextDecoderContext context)
		{
			string tmpStr = string.Empty;
			tmpStr = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ConfigurationBitTable.Lookup(ie.PucchTpcCfgPresent));
			formatData.AddField("Configuration Present", tmpStr);
			if(ie.OptionalConfiguration != null)
			{
				string tmpStr1 = string.Empty;
				tmpStr1 = string.Format("{0}", ie.OptionalConfiguration.TpcPucch);
				formatData.AddField("Tpc Pucch", tmpStr1);
				if(ie.OptionalConfiguration.OptionalEnabled != null)
				{
					formatData.AddField("Tpc RNTI", ie.OptionalConfiguration.OptionalEnabled.TpcRnti);
					formatData.AddField("DCI Format", ie.OptionalConfiguration.OptionalEnabled.DciFormat);
					formatData.AddField("Tpc Index", ie.OptionalConfiguration.OptionalEnabled.TpcIndex);
				}
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPucch ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPucch ie)
		{
			return "Configuration Present";
		}
	}
}
