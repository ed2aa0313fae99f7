using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeCellMeasuredResults_r9
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_r9 ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.OptionalcellIdentity != null)
		{
			formatData.BeginIE("cellIdentity", NORRIRA.Decoder.Text.L3.IeCellIdentity.GetValueText(ie.OptionalcellIdentity));
			NORRIRA.Decoder.Text.L3.IeCellIdentity.FormatIE(ie.OptionalcellIdentity, formatData, context);
			formatData.EndIE();
		}

		if (ie.OptionalcellSynchronisationInfo != null)
		{
			formatData.BeginIE("cellSynchronisationInfo", NORRIRA.Decoder.Text.L3.IeCellSynchronisationInfo.GetValueText(ie.OptionalcellSynchronisationInfo));
			NORRIRA.Decoder.Text.L3.IeCellSynchronisationInfo.FormatIE(ie.OptionalcellSynchronisationInfo, formatData, context);
			formatData.EndIE();
		}

		var buffer = string.Empty;
		if (ie._choice_2 == 0)
		{
			buffer = "fdd";
		}
		else
		if (ie._choice_2 == 1)
		{
			buffer = "tdd";
		}
		else
		{
			buffer = "ERROR Unknown choice";
		}
		formatData.AddField("modeSpecificInfo", buffer);

		if (ie.Optionalfdd != null)
		{
			formatData.BeginIE("primaryCPICH-Info", NORRIRA.Decoder.Text.L3.IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
			NORRIRA.Decoder.Text.L3.IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
			formatData.EndIE();

			if (ie.Optionalfdd.Optionalcpich_Ec_N0 != null)
			{
				formatData.BeginIE("cpich-Ec-N0", NORRIRA.Decoder.Text.L3.IeCPICH_Ec_N0.GetValueText(ie.Optionalfdd.Optionalcpich_Ec_N0));
				NORRIRA.Decoder.Text.L3.IeCPICH_Ec_N0.FormatIE(ie.Optionalfdd.Optionalcpich_Ec_N0, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalfdd.Optionalcpich_RSCP != null)
			{
				formatData.BeginIE("cpich-RSCP", NORRIRA.Decoder.Text.L3.IeCPICH_RSCP.GetValueText(ie.Optionalfdd.Optionalcpich_RSCP));
				NORRIRA.Decoder.Text.L3.IeCPICH_RSCP.FormatIE(ie.Optionalfdd.Optionalcpich_RSCP, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalfdd.OptionaldeltaRSCPPerCell != null)
			{
				formatData.BeginIE("deltaRSCPPerCell", NORRIRA.Decoder.Text.L3.IeDeltaRSCPPerCell.GetValueText(ie.Optionalfdd.OptionaldeltaRSCPPerCell));
				NORRIRA.Decoder.Text.L3.IeDeltaRSCPPerCell.FormatIE(ie.Optionalfdd.OptionaldeltaRSCPPerCell, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalfdd.Optionalpathloss != null)
			{
				formatData.BeginIE("pathloss", NORRIRA.Decoder.Text.L3.IePathloss.GetValueText(ie.Optionalfdd.Optionalpathloss));
				NORRIRA.Decoder.Text.L3.IePathloss.FormatIE(ie.Optionalfdd.Optionalpathloss, formatData, context);
				formatData.EndIE();
			}
		}

		if (ie.Optionaltdd != null)
		{
			formatData.BeginIE("cellParametersID", NORRIRA.Decoder.Text.L3.IeCellParametersID.GetValueText(ie.Optionaltdd.cellParametersID));
			NORRIRA.Decoder.Text.L3.IeCellParametersID.FormatIE(ie.Optionaltdd.cellParametersID, formatData, context);
			formatData.EndIE();

			if (ie.Optionaltdd.OptionalproposedTGSN != null)
			{
				formatData.BeginIE("proposedTGSN", NORRIRA.Decoder.Text.L3.IeTGSN.GetValueText(ie.Optionaltdd.OptionalproposedTGSN));
				NORRIRA.Decoder.Text.L3.IeTGSN.FormatIE(ie.Optionaltdd.OptionalproposedTGSN, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaltdd.OptionalprimaryCCPCH_RSCP != null)
			{
				formatData.BeginIE("primaryCCPCH-RSCP", NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_RSCP.GetValueText(ie.Optionaltdd.OptionalprimaryCCPCH_RSCP));
				NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_RSCP.FormatIE(ie.Optionaltdd.OptionalprimaryCCPCH_RSCP, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaltdd.Optionalpathloss != null)
			{
				formatData.BeginIE("pathloss", NORRIRA.Decoder.Text.L3.IePathloss.GetValueText(ie.Optionaltdd.Optionalpathloss));
				NORRIRA.Decoder.Text.L3.IePathloss.FormatIE(ie.Optionaltdd.Optionalpathloss, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaltdd.OptionaltimeslotISCP_List != null)
			{
				formatData.BeginIE("timeslotISCP-List", NORRIRA.Decoder.Text.L3.IeTimeslotISCP_List.GetValueText(ie.Optionaltdd.OptionaltimeslotISCP_List));
				NORRIRA.Decoder.Text.L3.IeTimeslotISCP_List.FormatIE(ie.Optionaltdd.OptionaltimeslotISCP_List, formatData, context);
				formatData.EndIE();
			}
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_r9 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_r9 ie)
	{
		return "CellMeasuredResults_r9";
	}
}
}
