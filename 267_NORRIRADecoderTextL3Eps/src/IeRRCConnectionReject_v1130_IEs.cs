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
	public static class IeRRCConnectionReject_v1130_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_v1130_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if (ie.OptionaldeprioritisationReq_r11 != null)
				{
					String deprioritisationType = String.Empty;
					if (ie.OptionaldeprioritisationReq_r11.deprioritisationType_r11 == 0)
					{
						deprioritisationType = "frequency";
					}
					else if (ie.OptionaldeprioritisationReq_r11.deprioritisationType_r11 == 1)
					{
						deprioritisationType = "eutra";
					}
					else
					{
						deprioritisationType = "Unknown";
					}
					formatData.AddField("deprioritisationType-r11", deprioritisationType);
					String deprioritisationTimer = String.Empty;
					if (ie.OptionaldeprioritisationReq_r11.deprioritisationTimer_r11 == 0)
					{
						deprioritisationTimer = "min5";
					}
					else if (ie.OptionaldeprioritisationReq_r11.deprioritisationTimer_r11 == 1)
					{
						deprioritisationTimer = "min10";
					}
					else if (ie.OptionaldeprioritisationReq_r11.deprioritisationTimer_r11 == 2)
					{
						deprioritisationTimer = "min15";
					}
					else if (ie.OptionaldeprioritisationReq_r11.deprioritisationTimer_r11 == 3)
					{
						deprioritisationTimer = "min30";
					}
					else
					{
						deprioritisationTimer = "Unknown";
					}
					formatData.AddField("deprioritisationTimer-r11", deprioritisationTimer);
				}
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_v1130_IEs ie)
		{
			{
				return String.Empty;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_v1130_IEs ie)
		{
			{
				return "IeRRCConnectionReject_v1130_IEs";
			};
		}
	}
}
