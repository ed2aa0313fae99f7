using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCQI_ReportAperiodic_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportAperiodic_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			{
				String presentValue = String.Empty;
				if (ie._choice_2 == 0)
				{
					presentValue = "release";
				}
				else if (ie._choice_2 == 1)
				{
					presentValue = "setup";
				}
				else
				{
					presentValue = "Unknown";
				}
				formatData.AddField("present", presentValue);
				if (ie.Optionalsetup != null)
				{
					String fieldValue = String.Empty;
					fieldValue = String.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.CQI_ReportModeAperiodicTable.Lookup(ie.Optionalsetup.cqi_ReportModeAperiodic_r10));
					formatData.AddField("cqi-ReportModeAperiodic-r10", fieldValue);

					if (ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10 != null)
					{
						var stringBuilder1 = new StringBuilder();
						if (ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger1_r10 != null)
						{
							foreach(Byte item in ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger1_r10)
							{
								stringBuilder1.Append(String.Format("{0}", item));
							}
						}
						String trigger1BitStringArray = stringBuilder1.ToString();
						String trigger1ItemText = String.Empty;
						if (ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger1_r10 != null)
						{
							formatData.BeginArray("trigger1-r10", trigger1BitStringArray);
							foreach(Byte item in ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger1_r10)
							{
								trigger1ItemText = String.Format("{0}", item);
								formatData.BeginArrayItem(trigger1ItemText);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}

						var stringBuilder2 = new StringBuilder();
						if (ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger2_r10 != null)
						{
							foreach(Byte item in ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger2_r10)
							{
								stringBuilder2.Append(String.Format("{0}", item));
							}
						}
						String trigger2BitStringArray = stringBuilder2.ToString();
						String trigger2ItemText = String.Empty;
						if (ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger2_r10 != null)
						{
							formatData.BeginArray("trigger2-r10", trigger2BitStringArray);
							foreach(Byte item in ie.Optionalsetup.OptionalaperiodicCSI_Trigger_r10._BitStringArray_trigger2_r10)
							{
								trigger2ItemText = String.Format("{0}", item);
								formatData.BeginArrayItem(trigger2ItemText);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
				}
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportAperiodic_r10 ie)
		{
			{
				return String.Empty;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportAperiodic_r10 ie)
		{
			{
				return "IeCQI_ReportAperiodic_r10";
			};
		}
	}
}
