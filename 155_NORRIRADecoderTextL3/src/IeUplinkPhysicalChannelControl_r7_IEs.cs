/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeUplinkPhysicalChannelControl.cs
//
// Creation Date:   2012-04-20
//
// Description:     Class for formatting RadioBearerReconfiguration IE IeUplinkPhysicalChannelControl on text format
//
// Document Reference: 3GPP TS 25.331 version 11.6.0 Release 11
/////////////////////////////////////////////////////////////////////////////////////////////////
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>Formatting RadioBearerReconfiguration IE UplinkPhysicalChannelControl</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkPhysicalChannelControl_r7_IEs
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r7_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string textValue = String.Empty;

            if (ie.OptionalccTrCH_PowerControlInfo != null)
            {
                formatData.BeginIE(@"ccTrCH-PowerControlInfo", IeCCTrCH_PowerControlInfo_r7.GetValueText(ie.OptionalccTrCH_PowerControlInfo));
                ie.OptionalccTrCH_PowerControlInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalspecialBurstScheduling != null)
            {
                formatData.BeginIE(@"specialBurstScheduling", IeSpecialBurstScheduling.GetValueText(ie.OptionalspecialBurstScheduling));
                ie.OptionalspecialBurstScheduling.FormatIE(formatData, context);
                formatData.EndIE();
            }

            textValue = String.Empty;
            if (ie._choice_2 == 0)
            {
                textValue = "tdd384";
            }
            else if (ie._choice_2 == 1)
            {
                textValue = "tdd768";
            }
            else if (ie._choice_2 == 2)
            {
                textValue = "tdd128";
            }
            else
            {
                textValue = @"ERROR Unknown choice";
            }
            formatData.AddField(@"tddOption", textValue);

            if (ie.Optionaltdd384 != null)
            {
                if (ie.Optionaltdd384.OptionaltimingAdvance != null)
                {
                    formatData.BeginIE(@"timingAdvance", IeUL_TimingAdvanceControl_r4.GetValueText(ie.Optionaltdd384.OptionaltimingAdvance));
                    ie.Optionaltdd384.OptionaltimingAdvance.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd384.Optionalalpha != null)
                {
                    formatData.BeginIE(@"alpha", IeAlpha.GetValueText(ie.Optionaltdd384.Optionalalpha));
                    ie.Optionaltdd384.Optionalalpha.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd384.Optionalprach_ConstantValue != null)
                {
                    formatData.BeginIE(@"prach-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd384.Optionalprach_ConstantValue));
                    ie.Optionaltdd384.Optionalprach_ConstantValue.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd384.Optionalpusch_ConstantValue != null)
                {
                    formatData.BeginIE(@"pusch-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd384.Optionalpusch_ConstantValue));
                    ie.Optionaltdd384.Optionalpusch_ConstantValue.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD != null)
                {
                    formatData.BeginIE(@"openLoopPowerControl-IPDL-TDD", IeOpenLoopPowerControl_IPDL_TDD_r4.GetValueText(ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD));
                    ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd384.Optionalhs_SICH_PowerControl != null)
                {
                    formatData.BeginIE(@"hs-SICH-PowerControl", IeHS_SICH_Power_Control_Info_TDD384.GetValueText(ie.Optionaltdd384.Optionalhs_SICH_PowerControl));
                    ie.Optionaltdd384.Optionalhs_SICH_PowerControl.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltdd768 != null)
            {
                if (ie.Optionaltdd768.OptionaltimingAdvance != null)
                {
                    formatData.BeginIE(@"timingAdvance", IeUL_TimingAdvanceControl_r7.GetValueText(ie.Optionaltdd768.OptionaltimingAdvance));
                    ie.Optionaltdd768.OptionaltimingAdvance.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd768.Optionalalpha != null)
                {
                    formatData.BeginIE(@"alpha", IeAlpha.GetValueText(ie.Optionaltdd768.Optionalalpha));
                    ie.Optionaltdd768.Optionalalpha.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd768.Optionalprach_ConstantValue != null)
                {
                    formatData.BeginIE(@"prach-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd768.Optionalprach_ConstantValue));
                    ie.Optionaltdd768.Optionalprach_ConstantValue.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd768.Optionalpusch_ConstantValue != null)
                {
                    formatData.BeginIE(@"pusch-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd768.Optionalpusch_ConstantValue));
                    ie.Optionaltdd768.Optionalpusch_ConstantValue.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd768.OptionalopenLoopPowerControl_IPDL_TDD != null)
                {
                    formatData.BeginIE(@"openLoopPowerControl-IPDL-TDD", IeOpenLoopPowerControl_IPDL_TDD_r4.GetValueText(ie.Optionaltdd768.OptionalopenLoopPowerControl_IPDL_TDD));
                    ie.Optionaltdd768.OptionalopenLoopPowerControl_IPDL_TDD.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd768.Optionalhs_SICH_PowerControl != null)
                {
                    formatData.BeginIE(@"hs-SICH-PowerControl", IeHS_SICH_Power_Control_Info_TDD768.GetValueText(ie.Optionaltdd768.Optionalhs_SICH_PowerControl));
                    ie.Optionaltdd768.Optionalhs_SICH_PowerControl.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaltdd128 != null)
            {
                if (ie.Optionaltdd128.Optionalul_SynchronisationParameters != null)
                {
                    formatData.BeginIE(@"ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(ie.Optionaltdd128.Optionalul_SynchronisationParameters));
                    ie.Optionaltdd128.Optionalul_SynchronisationParameters.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd128.Optionaldesired_HS_SICH_PowerLevel != null)
                {
                    formatData.AddField(@"desired-HS-SICH-PowerLevel", ie.Optionaltdd128.Optionaldesired_HS_SICH_PowerLevel);
                }

                if (ie.Optionaltdd128.Optionaltpc_Step_Size != null)
                {
                    textValue = String.Empty;
                    if (ie.Optionaltdd128.Optionaltpc_Step_Size.tpc_Step_Size == (int)tpc_Step_Size_r7_Enum.s1)
                    {
                        textValue = "s1";
                    }
                    else if (ie.Optionaltdd128.Optionaltpc_Step_Size.tpc_Step_Size == (int)tpc_Step_Size_r7_Enum.s2)
                    {
                        textValue = "s2";
                    }
                    else if (ie.Optionaltdd128.Optionaltpc_Step_Size.tpc_Step_Size == (int)tpc_Step_Size_r7_Enum.s3)
                    {
                        textValue = "s3";
                    }
                    else if (ie.Optionaltdd128.Optionaltpc_Step_Size.tpc_Step_Size == (int)tpc_Step_Size_r7_Enum.Spare1)
                    {
                        textValue = "spare1";
                    }
                    else
                    {
                        textValue = @"ERROR Unknown enum";
                    }
                    formatData.AddField(@"tpc-Step-Size", textValue);
                }
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r7_IEs ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r7_IEs ie)
        {
            return @"UplinkPhysicalChannelControl_r7_IEs";
        }

        #endregion
    }
}
