using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Extension methods for <c>NORRIRA.Decoder.Messages.L3Eps.IePowerPrefIndicationConfig_r11</c>
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePowerPrefIndicationConfig_r11
	{
		/// <summary>
		/// Formatter
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePowerPrefIndicationConfig_r11 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			global::System.String choice_2 = string.Empty;
			if (ie._choice_2 == 0)
			{
				choice_2 = "Release";
			}
			else if (ie._choice_2 == 1)
			{
				choice_2 = "Setup";
			}
			else 
			{
				choice_2 = "<Invalid Value>";
			}
			formatData.AddField("Choice", choice_2);

			if (!ie.OptionalpowerPrefIndicationTimer_r11.HasValue)
				return;

			global::System.String optionalpowerPrefIndicationTimer_r11 = string.Empty;
			switch(ie.OptionalpowerPrefIndicationTimer_r11)
			{
				case 0: 
					optionalpowerPrefIndicationTimer_r11 = "s0"; 
					break;
				case 1: 
					optionalpowerPrefIndicationTimer_r11 = "s0dot5"; 
					break;
				case 2: 
					optionalpowerPrefIndicationTimer_r11 = "s1"; 
					break;
				case 3: 
					optionalpowerPrefIndicationTimer_r11 = "s1dot5"; 
					break;
				case 4: 
					optionalpowerPrefIndicationTimer_r11 = "s2"; 
					break;
				case 5: 
					optionalpowerPrefIndicationTimer_r11 = "s2dot5"; 
					break;
				case 6: 
					optionalpowerPrefIndicationTimer_r11 = "s3"; 
					break;
				case 7: 
					optionalpowerPrefIndicationTimer_r11 = "s5"; 
					break;
				case 8: 
					optionalpowerPrefIndicationTimer_r11 = "s10"; 
					break;
				case 9: 
					optionalpowerPrefIndicationTimer_r11 = "s20"; 
					break;
				case 10: 
					optionalpowerPrefIndicationTimer_r11 = "s30"; 
					break;
				case 11: 
					optionalpowerPrefIndicationTimer_r11 = "s60"; 
					break;
				case 12: 
					optionalpowerPrefIndicationTimer_r11 = "s90"; 
					break;
				case 13: 
					optionalpowerPrefIndicationTimer_r11 = "s120"; 
					break;
				case 14: 
					optionalpowerPrefIndicationTimer_r11 = "s300"; 
					break;
				case 15: 
					optionalpowerPrefIndicationTimer_r11 = "s600"; 
					break;
				default: 
					optionalpowerPrefIndicationTimer_r11 = "<Invalid Value>"; 
					break;
			}
			formatData.AddField("powerPrefIndicationTimer_r11", optionalpowerPrefIndicationTimer_r11);
		}


		/// <summary>
		/// IeValueString
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePowerPrefIndicationConfig_r11 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// IEName
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePowerPrefIndicationConfig_r11 ie)
		{
			return "powerPrefIndicationConfig-r11";
		}
	}
}
