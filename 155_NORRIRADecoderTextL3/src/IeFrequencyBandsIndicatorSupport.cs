using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrequencyBandsIndicatorSupport
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorSupport ie, FormatData formatData, TextDecoderContext context)
		{
					System.String modeSpecificInfoName;
modeSpecificInfoName = String.Empty;
if(ie._choice_2==0)
{
	modeSpecificInfoName = "fdd";
}
else if(ie._choice_2==1)
{
	modeSpecificInfoName = "tdd";
}
else
{
	modeSpecificInfoName = "ERROR Unknown choice";
}
formatData.AddField("modeSpecificInfo", modeSpecificInfoName);
if(ie.OptionalfddfrequencyBandsSupportFDD!=null)
{
	// BIT STRING
	formatData.BeginIE("frequencyBandsSupportFDD", ie.OptionalfddfrequencyBandsSupportFDD.GetValueText());
	ie.OptionalfddfrequencyBandsSupportFDD.FormatIE(formatData, context);
	formatData.EndIE();
}
if(ie.OptionaltddfrequencyBandsSupportTDD128!=null)
{
	// BIT STRING
	formatData.BeginIE("frequencyBandsSupportTDD128", ie.OptionaltddfrequencyBandsSupportTDD128.GetValueText());
	ie.OptionaltddfrequencyBandsSupportTDD128.FormatIE(formatData, context);
	formatData.EndIE();
}

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorSupport ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorSupport ie)
		{
			return "FrequencyBandsIndicatorSupport";
		}
	}
}
