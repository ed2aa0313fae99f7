using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellMeasuredResults
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcellIdentity != null)
            {
                formatData.BeginIE("cellIdentity", IeCellIdentity.GetValueText(ie.OptionalcellIdentity));
                IeCellIdentity.FormatIE(ie.OptionalcellIdentity, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeSFN_SFN_ObsTimeDifference.GetValueText(ie.Optionaldummy));
                IeSFN_SFN_ObsTimeDifference.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcellSynchronisationInfo != null)
            {
                formatData.BeginIE("cellSynchronisationInfo", IeCellSynchronisationInfo.GetValueText(ie.OptionalcellSynchronisationInfo));
                IeCellSynchronisationInfo.FormatIE(ie.OptionalcellSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }

            string choice = string.Empty;
            if (ie._choice_2 == 0)
            {
                choice = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                choice = "tdd";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", choice);
            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
                formatData.EndIE();
                if (ie.Optionalfdd.Optionalcpich_Ec_N0 != null)
                {
                    formatData.BeginIE("cpich-Ec-N0", IeCPICH_Ec_N0.GetValueText(ie.Optionalfdd.Optionalcpich_Ec_N0));
                    IeCPICH_Ec_N0.FormatIE(ie.Optionalfdd.Optionalcpich_Ec_N0, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.Optionalcpich_RSCP != null)
                {
                    formatData.BeginIE("cpich-RSCP", IeCPICH_RSCP.GetValueText(ie.Optionalfdd.Optionalcpich_RSCP));
                    IeCPICH_RSCP.FormatIE(ie.Optionalfdd.Optionalcpich_RSCP, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.Optionalpathloss != null)
                {
                    formatData.BeginIE("pathloss", IePathloss.GetValueText(ie.Optionalfdd.Optionalpathloss));
                    IePathloss.FormatIE(ie.Optionalfdd.Optionalpathloss, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.Optionaltdd.cellParametersID));
                IeCellParametersID.FormatIE(ie.Optionaltdd.cellParametersID, formatData, context);
                formatData.EndIE();
                if (ie.Optionaltdd.OptionalproposedTGSN != null)
                {
                    formatData.BeginIE("proposedTGSN", IeTGSN.GetValueText(ie.Optionaltdd.OptionalproposedTGSN));
                    IeTGSN.FormatIE(ie.Optionaltdd.OptionalproposedTGSN, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.OptionalprimaryCCPCH_RSCP != null)
                {
                    formatData.BeginIE("primaryCCPCH-RSCP", IePrimaryCCPCH_RSCP.GetValueText(ie.Optionaltdd.OptionalprimaryCCPCH_RSCP));
                    IePrimaryCCPCH_RSCP.FormatIE(ie.Optionaltdd.OptionalprimaryCCPCH_RSCP, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.Optionalpathloss != null)
                {
                    formatData.BeginIE("pathloss", IePathloss.GetValueText(ie.Optionaltdd.Optionalpathloss));
                    IePathloss.FormatIE(ie.Optionaltdd.Optionalpathloss, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.OptionaltimeslotISCP_List != null)
                {
                    formatData.BeginIE("timeslotISCP-List", IeTimeslotISCP_List.GetValueText(ie.Optionaltdd.OptionaltimeslotISCP_List));
                    IeTimeslotISCP_List.FormatIE(ie.Optionaltdd.OptionaltimeslotISCP_List, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults ie)
        {
            return "CellMeasuredResults";
        }
    }
}
