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
	public static class IeUplinkPowerControlCommon
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommon ie, FormatData formatData, TextDecoderContext context)
		{
			{
				formatData.AddField("p0-NominalPUSCH", ie.p0_NominalPUSCH);
				String enumValue = String.Empty;
				if (ie.alpha == 0)
				{
					enumValue = "al0";
				}
				else if (ie.alpha == 1)
				{
					enumValue = "al04";
				}
				else if (ie.alpha == 2)
				{
					enumValue = "al05";
				}
				else if (ie.alpha == 3)
				{
					enumValue = "al06";
				}
				else if (ie.alpha == 4)
				{
					enumValue = "al07";
				}
				else if (ie.alpha == 5)
				{
					enumValue = "al08";
				}
				else if (ie.alpha == 6)
				{
					enumValue = "al09";
				}
				else if (ie.alpha == 7)
				{
					enumValue = "al1";
				}
				else
				{
					enumValue = "Unknown";
				}
				formatData.AddField("alpha", enumValue);
				formatData.AddField("p0-NominalPUCCH", ie.p0_NominalPUCCH);
				formatData.BeginIE("deltaFList-PUCCH", IeDeltaFList_PUCCH.GetValueText(ie.deltaFList_PUCCH));
				IeDeltaFList_PUCCH.FormatIE(ie.deltaFList_PUCCH, formatData, context);
				formatData.EndIE();
				formatData.AddField("deltaPreambleMsg3", ie.deltaPreambleMsg3);
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommon ie)
		{
			{
				return String.Empty;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommon ie)
		{
			{
				return "IeUplinkPowerControlCommon";
			};
		}
	}
}
