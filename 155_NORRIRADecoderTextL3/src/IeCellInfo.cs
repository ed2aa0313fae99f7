using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfo ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalcellIndividualOffset != null)
			{
				formatData.BeginIE("cellIndividualOffset", IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));
				IeCellIndividualOffset.FormatIE(ie.OptionalcellIndividualOffset, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalreferenceTimeDifferenceToCell != null)
			{
				formatData.BeginIE("referenceTimeDifferenceToCell", IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));
				IeReferenceTimeDifferenceToCell.FormatIE(ie.OptionalreferenceTimeDifferenceToCell, formatData, context);
				formatData.EndIE();
			}
			string text = string.Empty;
			if (ie._choice_2 == 0)
			{
				text = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				text = "tdd";
			}
			else
			{
				text = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", text);
			if (ie.Optionalfdd != null)
			{
				if (ie.Optionalfdd.OptionalprimaryCPICH_Info != null)
				{
					formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_Info));
					IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.OptionalprimaryCPICH_Info, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
				{
					formatData.BeginIE("primaryCPICH-TX-Power", IePrimaryCPICH_TX_Power.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power));
					IePrimaryCPICH_TX_Power.FormatIE(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power, formatData, context);
					formatData.EndIE();
				}
				string text2 = string.Empty;
				if (ie.Optionalfdd.readSFN_Indicator == 0)
				{
					text2 = "False";
				}
				else
				{
					text2 = "True";
				}
				formatData.AddField("readSFN-Indicator", text2);
				string text3 = string.Empty;
				if (ie.Optionalfdd.tx_DiversityIndicator == 0)
				{
					text3 = "False";
				}
				else
				{
					text3 = "True";
				}
				formatData.AddField("tx-DiversityIndicator", text3);
			}
			if (ie.Optionaltdd != null)
			{
				formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info.GetValueText(ie.Optionaltdd.primaryCCPCH_Info));
				IePrimaryCCPCH_Info.FormatIE(ie.Optionaltdd.primaryCCPCH_Info, formatData, context);
				formatData.EndIE();
				if (ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power != null)
				{
					formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power));
					IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd.OptionaltimeslotInfoList != null)
				{
					formatData.BeginIE("timeslotInfoList", IeTimeslotInfoList.GetValueText(ie.Optionaltdd.OptionaltimeslotInfoList));
					IeTimeslotInfoList.FormatIE(ie.Optionaltdd.OptionaltimeslotInfoList, formatData, context);
					formatData.EndIE();
				}
				string text4 = string.Empty;
				if (ie.Optionaltdd.readSFN_Indicator == 0)
				{
					text4 = "False";
				}
				else
				{
					text4 = "True";
				}
				formatData.AddField("readSFN-Indicator", text4);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfo ie)
		{
			return "CellInfo";
		}
	}
}
