using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_r6
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            var sChoice = String.Empty;
            if (ie._choice_2 == 0)
            {
                sChoice = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                sChoice = "tdd";
            }
            else
            {
                sChoice = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", sChoice);

            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
                formatData.EndIE();

                var sBoolean = String.Empty;
                if (ie.Optionalfdd.servingHSDSCH_RL_indicator == 0)
                {
                    sBoolean = "False";
                }
                else
                {
                    sBoolean = "True";
                }
                formatData.AddField("servingHSDSCH-RL-indicator", sBoolean);

                sBoolean = String.Empty;
                if (ie.Optionalfdd.servingEDCH_RL_indicator == 0)
                {
                    sBoolean = "False";
                }
                else
                {
                    sBoolean = "True";
                }
                formatData.AddField("servingEDCH-RL-indicator", sBoolean);
            }

            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("tdd", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd));
                IePrimaryCCPCH_Info_r4.FormatIE(ie.Optionaltdd, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_dpchInfo != null)
            {
                sChoice = String.Empty;
                if (ie.Optionaldl_dpchInfo._choice_4 == 0)
                {
                    sChoice = "dl-DPCH-InfoPerRL";
                }
                else if (ie.Optionaldl_dpchInfo._choice_4 == 1)
                {
                    sChoice = "dl-FDPCH-InfoPerRL";
                }
                else
                {
                    sChoice = "ERROR Unknown choice";
                }
                formatData.AddField("dl-dpchInfo", sChoice);

                if (ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL != null)
                {
                    formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r6.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL));
                    IeDL_DPCH_InfoPerRL_r6.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL != null)
                {
                    formatData.BeginIE("dl-FDPCH-InfoPerRL", IeDL_FDPCH_InfoPerRL_r6.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL));
                    IeDL_FDPCH_InfoPerRL_r6.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionale_AGCH_Information != null)
            {
                formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information.GetValueText(ie.Optionale_AGCH_Information));
                IeE_AGCH_Information.FormatIE(ie.Optionale_AGCH_Information, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionale_HICH_Info != null)
            {
                sChoice = String.Empty;
                if (ie.Optionale_HICH_Info._choice_6 == 0)
                {
                    sChoice = "e-HICH-Information";
                }
                else if (ie.Optionale_HICH_Info._choice_6 == 1)
                {
                    sChoice = "releaseIndicator";
                }
                else
                {
                    sChoice = "ERROR Unknown choice";
                }
                formatData.AddField("e-HICH-Info", sChoice);

                if (ie.Optionale_HICH_Info.Optionale_HICH_Information != null)
                {
                    formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionale_HICH_Info.Optionale_HICH_Information));
                    IeE_HICH_Information.FormatIE(ie.Optionale_HICH_Info.Optionale_HICH_Information, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionale_RGCH_Info != null)
            {
                sChoice = String.Empty;
                if (ie.Optionale_RGCH_Info._choice_8 == 0)
                {
                    sChoice = "e-RGCH-Information";
                }
                else if (ie.Optionale_RGCH_Info._choice_8 == 1)
                {
                    sChoice = "releaseIndicator";
                }
                else
                {
                    sChoice = "ERROR Unknown choice";
                }
                formatData.AddField("e-RGCH-Info", sChoice);

                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                {
                    formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
                    IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionalcell_id != null)
            {
                formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));
                IeCellIdentity.FormatIE(ie.Optionalcell_id, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r6 ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r6 ie)
        {
            return "DL_InformationPerRL_r6";
        }
    }
}
