using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class IeSystemInformationBlockType16_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType16_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			///<ContextVars>
			///</ContextVars>
			if (ie.OptionaltimeInfo_r11 != null)
			{
				#region DecodeSimpleType - timeInfoUTC_r11
				formatData.AddField("timeInfoUTC_r11", (ie.OptionaltimeInfo_r11.timeInfoUTC_r11));
				#endregion DecodeSimpleType - timeInfoUTC_r11
				/// if (dayLightSavingTime_r11_present) 
				if (ie.OptionaltimeInfo_r11.OptionaldayLightSavingTime_r11 != null)
				{
					/// dayLightSavingTime_r11 
					#region DecodeBitString - _BitStringArray_dayLightSavingTime_r11
					if (ie.OptionaltimeInfo_r11.OptionaldayLightSavingTime_r11._BitStringArray_dayLightSavingTime_r11 != null)
					{
						var temp = new StringBuilder();
						foreach (byte element in ie.OptionaltimeInfo_r11.OptionaldayLightSavingTime_r11._BitStringArray_dayLightSavingTime_r11)
						{
							temp.Append(string.Format("{0}", element));
						}
						string temp2 = temp.ToString();
						string result = string.Empty;
						formatData.BeginArray("dayLightSavingTime_r11", temp2);
						foreach (byte element in ie.OptionaltimeInfo_r11.OptionaldayLightSavingTime_r11._BitStringArray_dayLightSavingTime_r11)
						{
							result = string.Format("{0}", element);
							formatData.BeginArrayItem(result);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					#endregion DecodeBitString - _BitStringArray_dayLightSavingTime_r11
				}
				#region DecodeSimpleType - leapSeconds_r11
				if (ie.OptionaltimeInfo_r11.OptionalleapSeconds_r11 != null)
				{
					formatData.AddField("leapSeconds_r11", (ie.OptionaltimeInfo_r11.OptionalleapSeconds_r11));
				}
				#endregion DecodeSimpleType - leapSeconds_r11
				if (ie.OptionaltimeInfo_r11.OptionallocalTimeOffset_r11 != null)
				{
					#region DecodeSimpleType - localTimeOffset_r11
					formatData.AddField("localTimeOffset_r11", (ie.OptionaltimeInfo_r11.OptionallocalTimeOffset_r11));
					#endregion DecodeSimpleType - localTimeOffset_r11
				}
			}
			/// if (lateNonCriticalExtension_present) 
			if (ie.OptionallateNonCriticalExtension != null)
			{
				/// lateNonCriticalExtension 
				{
					formatData.BeginIE("lateNonCriticalExtension", ie.OptionallateNonCriticalExtension.lateNonCriticalExtension.GetValueText());
					ie.OptionallateNonCriticalExtension.lateNonCriticalExtension.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			if (ie.OptionalExtension != null)
			{
				/// UnknownExtensionAddition
				ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType16_r11 ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType16_r11 ie)
		{
			return "SystemInformationBlockType16_r11";
		}
	}
}
