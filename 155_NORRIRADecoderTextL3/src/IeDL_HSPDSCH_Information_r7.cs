using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeDL_HSPDSCH_Information_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			// Optional hs_scch_Info
			if (ie.Optionalhs_scch_Info != null)
			{
				formatData.BeginIE("hs-scch-Info", IeHS_SCCH_Info_r7.GetValueText(ie.Optionalhs_scch_Info));
				ie.Optionalhs_scch_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// Optional measurement_feedback_Info
			if (ie.Optionalmeasurement_feedback_Info != null)
			{
				formatData.BeginIE("measurement-feedback-Info", IeMeasurement_Feedback_Info_r7.GetValueText(ie.Optionalmeasurement_feedback_Info));
				ie.Optionalmeasurement_feedback_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// Choice modeSpecificInfo
			string strchoicename = string.Empty;
			if (ie._choice_2 == 0)
			{
				strchoicename = "tdd";
			}
			else if (ie._choice_2 == 1)
			{
				strchoicename = "fdd";
			}
			else
			{
				strchoicename = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", strchoicename);
			
			// Optional tdd
			if (ie.Optionaltdd != null)
			{
				string strchoicetdd = string.Empty;
				if (ie.Optionaltdd._choice_4 == 0)
				{
					strchoicetdd = "tdd384";
				}
				else if (ie.Optionaltdd._choice_4 == 1)
				{
					strchoicetdd = "tdd768";
				}
				else if (ie.Optionaltdd._choice_4 == 2)
				{
					strchoicetdd = "tdd128";
				}
				else
				{
					strchoicetdd = "ERROR Unknown choice";
				}
				formatData.AddField("tdd", strchoicetdd);
				
				// Optional tdd384
				if (ie.Optionaltdd.Optionaltdd384 != null)
				{
					if (ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration != null)
					{
						formatData.BeginIE("dl-HSPDSCH-TS-Configuration", IeDL_HSPDSCH_TS_Configuration.GetValueText(ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration));
						ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration.FormatIE(formatData, context);
						formatData.EndIE();
					}
				}
				// Optional tdd768
				if (ie.Optionaltdd.Optionaltdd768 != null)
				{
					if (ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration != null)
					{
						formatData.BeginIE("dl-HSPDSCH-TS-Configuration", IeDL_HSPDSCH_TS_Configuration_VHCR.GetValueText(ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration));
						ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration.FormatIE(formatData, context);
						formatData.EndIE();
					}
				}
				// Optional tdd128
				if (ie.Optionaltdd.Optionaltdd128 != null)
				{
					if (ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128 != null)
					{
						formatData.BeginIE("hs-PDSCH-Midamble-Configuration-tdd128", IeHS_PDSCH_Midamble_Configuration_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128));
						ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if (ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information != null)
					{
						formatData.BeginIE("dl-MultiCarrier-Information", IeDL_MultiCarrier_Information.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information));
						ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information.FormatIE(formatData, context);
						formatData.EndIE();
					}
				}
			}
			
			// Optional fdd
			if (ie.Optionalfdd != null)
			{
				// Optional dl_64QAM_Configured
				if (ie.Optionalfdd.Optionaldl_64QAM_Configured != null)
				{
					formatData.BeginIE("dl-64QAM-Configured: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalfdd.Optionaldl_64QAM_Configured));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalfdd.Optionaldl_64QAM_Configured, formatData, context);
					formatData.EndIE();
				}
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r7 ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r7 ie)
		{
			return "DL_HSPDSCH_Information_r7";
		}
	}
}
