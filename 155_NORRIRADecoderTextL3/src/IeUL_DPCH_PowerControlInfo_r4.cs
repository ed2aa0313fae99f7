using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_PowerControlInfo_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfo_r4 ie, FormatData formatData, TextDecoderContext context)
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
            formatData.AddField("UL-DPCH-PowerControlInfo-r4", sChoice);

            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("dpcch-PowerOffset", IeDPCCH_PowerOffset.GetValueText(ie.Optionalfdd.dpcch_PowerOffset));
                IeDPCCH_PowerOffset.FormatIE(ie.Optionalfdd.dpcch_PowerOffset, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("pc-Preamble", IePC_Preamble.GetValueText(ie.Optionalfdd.pc_Preamble));
                IePC_Preamble.FormatIE(ie.Optionalfdd.pc_Preamble, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("sRB-delay", IeSRB_delay.GetValueText(ie.Optionalfdd.sRB_delay));
                IeSRB_delay.FormatIE(ie.Optionalfdd.sRB_delay, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("powerControlAlgorithm", IePowerControlAlgorithm.GetValueText(ie.Optionalfdd.powerControlAlgorithm));
                IePowerControlAlgorithm.FormatIE(ie.Optionalfdd.powerControlAlgorithm, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionalul_TargetSIR != null)
                {
                    formatData.BeginIE("ul-TargetSIR", IeUL_TargetSIR.GetValueText(ie.Optionaltdd.Optionalul_TargetSIR));
                    IeUL_TargetSIR.FormatIE(ie.Optionaltdd.Optionalul_TargetSIR, formatData, context);
                    formatData.EndIE();
                }
                sChoice = String.Empty;
                if (ie.Optionaltdd._choice_4 == 0)
                {
                    sChoice = "broadcast-UL-OL-PC-info";
                }
                else if (ie.Optionaltdd._choice_4 == 1)
                {
                    sChoice = "individuallySignalled";
                }
                else
                {
                    sChoice = "ERROR Unknown choice";
                }
                formatData.AddField("ul-OL-PC-Signalling", sChoice);

                if (ie.Optionaltdd.OptionalindividuallySignalled != null)
                {
                    sChoice = String.Empty;
                    if (ie.Optionaltdd.OptionalindividuallySignalled._choice_6 == 0)
                    {
                        sChoice = "tdd384";
                    }
                    else if (ie.Optionaltdd.OptionalindividuallySignalled._choice_6 == 1)
                    {
                        sChoice = "tdd128";
                    }
                    else
                    {
                        sChoice = "ERROR Unknown choice";
                    }
                    formatData.AddField("tddOption", sChoice);

                    if (ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384 != null)
                    {
                        formatData.BeginIE("individualTS-InterferenceList", IeIndividualTS_InterferenceList.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.individualTS_InterferenceList));
                        IeIndividualTS_InterferenceList.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.individualTS_InterferenceList, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("dpch-ConstantValue", IeConstantValue.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.dpch_ConstantValue));
                        IeConstantValue.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.dpch_ConstantValue, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd128tpc_StepSize != null)
                    {
                        formatData.BeginIE("tpc-StepSize", IeTPC_StepSizeTDD.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd128tpc_StepSize));
                        IeTPC_StepSizeTDD.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd128tpc_StepSize, formatData, context);
                        formatData.EndIE();
                    }

                    formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.primaryCCPCH_TX_Power));
                    IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.primaryCCPCH_TX_Power, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfo_r4 ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfo_r4 ie)
        {
            return "UL_DPCH_PowerControlInfo_r4";
        }
    }
}
