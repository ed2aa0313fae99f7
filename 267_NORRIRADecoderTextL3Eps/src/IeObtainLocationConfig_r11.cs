using System;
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
	public static class IeObtainLocationConfig_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeObtainLocationConfig_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if (ie.OptionalobtainLocation_r11 != null)
				{
					formatData.BeginIE("obtainLocation-r11", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalobtainLocation_r11));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalobtainLocation_r11, formatData, context);
					formatData.EndIE();
				}
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeObtainLocationConfig_r11 ie)
		{
			{
				return String.Empty;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeObtainLocationConfig_r11 ie)
		{
			{
				return "IeObtainLocationConfig_r11";
			};
		}
	}
}
