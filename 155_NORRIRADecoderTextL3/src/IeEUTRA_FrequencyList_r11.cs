using System;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEUTRA_FrequencyList_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("eutraFrequencyRemoval",NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyRemoval_r11.GetValueText(ie.eutraFrequencyRemoval));
			NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyRemoval_r11.FormatIE(ie.eutraFrequencyRemoval, formatData, context);
			formatData.EndIE();

			if ((ie.OptionaleutraNewFrequencies != null)) 
			{
				formatData.BeginIE("eutraNewFrequencies",NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyInfoList_r11.GetValueText(ie.OptionaleutraNewFrequencies));
				NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyInfoList_r11.FormatIE(ie.OptionaleutraNewFrequencies, formatData, context);
				formatData.EndIE();
			}

			if ((ie.OptionaleutraSIAcquisition != null)) 
			{
				formatData.BeginIE("eutraSIAcquisition",NORRIRA.Decoder.Text.L3.IeEUTRA_SIAcquisition_r11.GetValueText(ie.OptionaleutraSIAcquisition));
				NORRIRA.Decoder.Text.L3.IeEUTRA_SIAcquisition_r11.FormatIE(ie.OptionaleutraSIAcquisition, formatData, context);
				formatData.EndIE();
			}
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList_r11 ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList_r11 ie)
		{
			return "EUTRA_FrequencyList_r11";
		}
	}
}
