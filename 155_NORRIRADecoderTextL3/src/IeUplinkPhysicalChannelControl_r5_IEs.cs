#pragma warning disable 1591
#region [using]
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
#endregion

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUplinkPhysicalChannelControl_r5_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r5_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalccTrCH_PowerControlInfo != null)
            {
                formatData.BeginIE("ccTrCH-PowerControlInfo", IeCCTrCH_PowerControlInfo_r5.GetValueText(ie.OptionalccTrCH_PowerControlInfo));
                IeCCTrCH_PowerControlInfo_r5.FormatIE(ie.OptionalccTrCH_PowerControlInfo, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalspecialBurstScheduling != null)
            {
                formatData.BeginIE("specialBurstScheduling", IeSpecialBurstScheduling.GetValueText(ie.OptionalspecialBurstScheduling));
                IeSpecialBurstScheduling.FormatIE(ie.OptionalspecialBurstScheduling, formatData, context);
                formatData.EndIE();
            }
            var tempResult = string.Empty;
            if( ie._choice_2 == 0 ) tempResult = "tdd384";
            else if( ie._choice_2 == 1 ) tempResult = "tdd128";
            else tempResult = "ERROR Unknown choice";
            formatData.AddField("tddOption", tempResult);
            if(ie.Optionaltdd384 != null)
            {
                if(ie.Optionaltdd384.OptionaltimingAdvance != null)
                {
                    formatData.BeginIE("timingAdvance", IeUL_TimingAdvanceControl_r4.GetValueText(ie.Optionaltdd384.OptionaltimingAdvance));
                    IeUL_TimingAdvanceControl_r4.FormatIE(ie.Optionaltdd384.OptionaltimingAdvance, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionaltdd384.Optionalalpha != null)
                {
                    formatData.BeginIE("alpha", IeAlpha.GetValueText(ie.Optionaltdd384.Optionalalpha));
                    IeAlpha.FormatIE(ie.Optionaltdd384.Optionalalpha, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionaltdd384.Optionalprach_ConstantValue != null)
                {
                    formatData.BeginIE("prach-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd384.Optionalprach_ConstantValue));
                    IeConstantValueTdd.FormatIE(ie.Optionaltdd384.Optionalprach_ConstantValue, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionaltdd384.Optionalpusch_ConstantValue != null)
                {
                    formatData.BeginIE("pusch-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd384.Optionalpusch_ConstantValue));
                    IeConstantValueTdd.FormatIE(ie.Optionaltdd384.Optionalpusch_ConstantValue, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD != null)
                {
                    formatData.BeginIE("openLoopPowerControl-IPDL-TDD", IeOpenLoopPowerControl_IPDL_TDD_r4.GetValueText(ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD));
                    IeOpenLoopPowerControl_IPDL_TDD_r4.FormatIE(ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionaltdd384.Optionalhs_SICH_PowerControl != null)
                {
                    formatData.BeginIE("hs-SICH-PowerControl", IeHS_SICH_Power_Control_Info_TDD384.GetValueText(ie.Optionaltdd384.Optionalhs_SICH_PowerControl));
                    IeHS_SICH_Power_Control_Info_TDD384.FormatIE(ie.Optionaltdd384.Optionalhs_SICH_PowerControl, formatData, context);
                    formatData.EndIE();
                }

            }
            if(ie.Optionaltdd128 != null)
            {
                if(ie.Optionaltdd128.Optionalul_SynchronisationParameters != null)
                {
                    formatData.BeginIE("ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(ie.Optionaltdd128.Optionalul_SynchronisationParameters));
                    IeUL_SynchronisationParameters_r4.FormatIE(ie.Optionaltdd128.Optionalul_SynchronisationParameters, formatData, context);
                    formatData.EndIE();
                }

            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r5_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r5_IEs ie)
        {
            return "UplinkPhysicalChannelControl_r5_IEs";
        }

        #region Enum FormatHelpers

        #endregion

    }
}
#pragma warning restore 1591
