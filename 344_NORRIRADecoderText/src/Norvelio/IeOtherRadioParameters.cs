namespace NORRIRA.Decoder.Text.Norvelio {
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOtherRadioParameters {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeOtherRadioParameters ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalSyncUlTransmitPower != null) {
                formatData.BeginIE(IeSyncUlTransmitPower.GetName(ie.OptionalSyncUlTransmitPower), (Object)IeSyncUlTransmitPower.GetValueText(ie.OptionalSyncUlTransmitPower));
                IeSyncUlTransmitPower.FormatIE(ie.OptionalSyncUlTransmitPower, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTpcStepSize != null) {
                formatData.BeginIE(IeTpcStepSize.GetName(ie.OptionalTpcStepSize), (Object)IeTpcStepSize.GetValueText(ie.OptionalTpcStepSize));
                IeTpcStepSize.FormatIE(ie.OptionalTpcStepSize, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRandAccessInfo != null) {
                formatData.BeginIE(IeRandAccessInfo.GetName(ie.OptionalRandAccessInfo), (Object)IeRandAccessInfo.GetValueText(ie.OptionalRandAccessInfo));
                IeRandAccessInfo.FormatIE(ie.OptionalRandAccessInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSsTpcTfci != null) {
                formatData.BeginIE(IeSsTpcTfci.GetName(ie.OptionalSsTpcTfci), (Object)IeSsTpcTfci.GetValueText(ie.OptionalSsTpcTfci));
                IeSsTpcTfci.FormatIE(ie.OptionalSsTpcTfci, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMacParameter != null) {
                formatData.BeginIE(IeMacParameter.GetName(ie.OptionalMacParameter), (Object)IeMacParameter.GetValueText(ie.OptionalMacParameter));
                IeMacParameter.FormatIE(ie.OptionalMacParameter, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRlcParameter != null) {
                formatData.BeginIE(IeRlcParameter.GetName(ie.OptionalRlcParameter), (Object)IeRlcParameter.GetValueText(ie.OptionalRlcParameter));
                IeRlcParameter.FormatIE(ie.OptionalRlcParameter, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRlcState != null) {
                formatData.BeginIE(IeRlcProtocolState.GetName(ie.OptionalRlcState), (Object)IeRlcProtocolState.GetValueText(ie.OptionalRlcState));
                IeRlcProtocolState.FormatIE(ie.OptionalRlcState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRbParam != null) {
                formatData.BeginIE(IeRbParam.GetName(ie.OptionalRbParam), (Object)IeRbParam.GetValueText(ie.OptionalRbParam));
                IeRbParam.FormatIE(ie.OptionalRbParam, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRrcState != null) {
                formatData.BeginIE(IeRrcProtocolState.GetName(ie.OptionalRrcState), (Object)IeRrcProtocolState.GetValueText(ie.OptionalRrcState));
                IeRrcProtocolState.FormatIE(ie.OptionalRrcState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalVoiceFrameErrorNumber != null) {
                formatData.BeginIE(IeVoiceFrameErrorNumber.GetName(ie.OptionalVoiceFrameErrorNumber), (Object)IeVoiceFrameErrorNumber.GetValueText(ie.OptionalVoiceFrameErrorNumber));
                IeVoiceFrameErrorNumber.FormatIE(ie.OptionalVoiceFrameErrorNumber, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMmState != null) {
                formatData.BeginIE(IeMmProtocolState.GetName(ie.OptionalMmState), (Object)IeMmProtocolState.GetValueText(ie.OptionalMmState));
                IeMmProtocolState.FormatIE(ie.OptionalMmState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGmmState != null) {
                formatData.BeginIE(IeGmmProtocolState.GetName(ie.OptionalGmmState), (Object)IeGmmProtocolState.GetValueText(ie.OptionalGmmState));
                IeGmmProtocolState.FormatIE(ie.OptionalGmmState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCcState != null) {
                formatData.BeginIE(IeCcProtocolState.GetName(ie.OptionalCcState), (Object)IeCcProtocolState.GetValueText(ie.OptionalCcState));
                IeCcProtocolState.FormatIE(ie.OptionalCcState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSmState != null) {
                formatData.BeginIE(IeSmProtocolState.GetName(ie.OptionalSmState), (Object)IeSmProtocolState.GetValueText(ie.OptionalSmState));
                IeSmProtocolState.FormatIE(ie.OptionalSmState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSmsState != null) {
                formatData.BeginIE(IeSmsProtocolState.GetName(ie.OptionalSmsState), (Object)IeSmsProtocolState.GetValueText(ie.OptionalSmsState));
                IeSmsProtocolState.FormatIE(ie.OptionalSmsState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalLlcGprsQualityOfService != null) {
                formatData.BeginIE(IeLlcGprsQualityOfService.GetName(ie.OptionalLlcGprsQualityOfService), (Object)IeLlcGprsQualityOfService.GetValueText(ie.OptionalLlcGprsQualityOfService));
                IeLlcGprsQualityOfService.FormatIE(ie.OptionalLlcGprsQualityOfService, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRlcGprsQualityOfService != null) {
                formatData.BeginIE(IeRlcGprsQualityOfService.GetName(ie.OptionalRlcGprsQualityOfService), (Object)IeRlcGprsQualityOfService.GetValueText(ie.OptionalRlcGprsQualityOfService));
                IeRlcGprsQualityOfService.FormatIE(ie.OptionalRlcGprsQualityOfService, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCodingScheme != null) {
                formatData.BeginIE(IeGprsCodingScheme.GetName(ie.OptionalGprsCodingScheme), (Object)IeGprsCodingScheme.GetValueText(ie.OptionalGprsCodingScheme));
                IeGprsCodingScheme.FormatIE(ie.OptionalGprsCodingScheme, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsTfiTimeslotConfig != null) {
                formatData.BeginIE(IeGprsTfiTimeslotConfig.GetName(ie.OptionalGprsTfiTimeslotConfig), (Object)IeGprsTfiTimeslotConfig.GetValueText(ie.OptionalGprsTfiTimeslotConfig));
                IeGprsTfiTimeslotConfig.FormatIE(ie.OptionalGprsTfiTimeslotConfig, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsScchInformation != null) {
                formatData.BeginIE(IeHsScchInformation.GetName(ie.OptionalHsScchInformation), (Object)IeHsScchInformation.GetValueText(ie.OptionalHsScchInformation));
                IeHsScchInformation.FormatIE(ie.OptionalHsScchInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsPdschDataInfo != null) {
                formatData.BeginIE(IeHsPdschDataInfo.GetName(ie.OptionalHsPdschDataInfo), (Object)IeHsPdschDataInfo.GetValueText(ie.OptionalHsPdschDataInfo));
                IeHsPdschDataInfo.FormatIE(ie.OptionalHsPdschDataInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsSichInformation != null) {
                formatData.BeginIE(IeHsSichInformation.GetName(ie.OptionalHsSichInformation), (Object)IeHsSichInformation.GetValueText(ie.OptionalHsSichInformation));
                IeHsSichInformation.FormatIE(ie.OptionalHsSichInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsScchMeasureInfo != null) {
                formatData.BeginIE(IeHsScchMeasureInfo.GetName(ie.OptionalHsScchMeasureInfo), (Object)IeHsScchMeasureInfo.GetValueText(ie.OptionalHsScchMeasureInfo));
                IeHsScchMeasureInfo.FormatIE(ie.OptionalHsScchMeasureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsPdschMeasureInfo != null) {
                formatData.BeginIE(IeHsPdschMeasureInfo.GetName(ie.OptionalHsPdschMeasureInfo), (Object)IeHsPdschMeasureInfo.GetValueText(ie.OptionalHsPdschMeasureInfo));
                IeHsPdschMeasureInfo.FormatIE(ie.OptionalHsPdschMeasureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsdpaStatistics1 != null) {
                formatData.BeginIE(IeHsdpaStatistics1.GetName(ie.OptionalHsdpaStatistics1), (Object)IeHsdpaStatistics1.GetValueText(ie.OptionalHsdpaStatistics1));
                IeHsdpaStatistics1.FormatIE(ie.OptionalHsdpaStatistics1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsdpaStatistics2 != null) {
                formatData.BeginIE(IeHsdpaStatistics2.GetName(ie.OptionalHsdpaStatistics2), (Object)IeHsdpaStatistics2.GetValueText(ie.OptionalHsdpaStatistics2));
                IeHsdpaStatistics2.FormatIE(ie.OptionalHsdpaStatistics2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMacHsPduRemainingErrorRate != null) {
                formatData.BeginIE(IeMacHsPduRemainingErrorRate.GetName(ie.OptionalMacHsPduRemainingErrorRate), (Object)IeMacHsPduRemainingErrorRate.GetValueText(ie.OptionalMacHsPduRemainingErrorRate));
                IeMacHsPduRemainingErrorRate.FormatIE(ie.OptionalMacHsPduRemainingErrorRate, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsPdschTbCrc != null) {
                formatData.BeginIE(IeHsPdschTbCrc.GetName(ie.OptionalHsPdschTbCrc), (Object)IeHsPdschTbCrc.GetValueText(ie.OptionalHsPdschTbCrc));
                IeHsPdschTbCrc.FormatIE(ie.OptionalHsPdschTbCrc, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsSichTxPower != null) {
                formatData.BeginIE(IeHsSichTxPower.GetName(ie.OptionalHsSichTxPower), (Object)IeHsSichTxPower.GetValueText(ie.OptionalHsSichTxPower));
                IeHsSichTxPower.FormatIE(ie.OptionalHsSichTxPower, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsScchBler != null) {
                formatData.BeginIE(IeHsScchBler.GetName(ie.OptionalHsScchBler), (Object)IeHsScchBler.GetValueText(ie.OptionalHsScchBler));
                IeHsScchBler.FormatIE(ie.OptionalHsScchBler, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaStatisticInfo != null) {
                formatData.BeginIE(IeHsupaStatisticInfo.GetName(ie.OptionalHsupaStatisticInfo), (Object)IeHsupaStatisticInfo.GetValueText(ie.OptionalHsupaStatisticInfo));
                IeHsupaStatisticInfo.FormatIE(ie.OptionalHsupaStatisticInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaEucchInfo != null) {
                formatData.BeginIE(IeHsupaEucchInfo.GetName(ie.OptionalHsupaEucchInfo), (Object)IeHsupaEucchInfo.GetValueText(ie.OptionalHsupaEucchInfo));
                IeHsupaEucchInfo.FormatIE(ie.OptionalHsupaEucchInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaEhichInfo != null) {
                formatData.BeginIE(IeHsupaEhichInfo.GetName(ie.OptionalHsupaEhichInfo), (Object)IeHsupaEhichInfo.GetValueText(ie.OptionalHsupaEhichInfo));
                IeHsupaEhichInfo.FormatIE(ie.OptionalHsupaEhichInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaEagchMeasureInfo != null) {
                formatData.BeginIE(IeHsupaEagchMeasureInfo.GetName(ie.OptionalHsupaEagchMeasureInfo), (Object)IeHsupaEagchMeasureInfo.GetValueText(ie.OptionalHsupaEagchMeasureInfo));
                IeHsupaEagchMeasureInfo.FormatIE(ie.OptionalHsupaEagchMeasureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaEpuchTxPower != null) {
                formatData.BeginIE(IeHsupaEpuchTxPower.GetName(ie.OptionalHsupaEpuchTxPower), (Object)IeHsupaEpuchTxPower.GetValueText(ie.OptionalHsupaEpuchTxPower));
                IeHsupaEpuchTxPower.FormatIE(ie.OptionalHsupaEpuchTxPower, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaEhichRscp != null) {
                formatData.BeginIE(IeHsupaEhichRscp.GetName(ie.OptionalHsupaEhichRscp), (Object)IeHsupaEhichRscp.GetValueText(ie.OptionalHsupaEhichRscp));
                IeHsupaEhichRscp.FormatIE(ie.OptionalHsupaEhichRscp, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaErucchTxPower != null) {
                formatData.BeginIE(IeHsupaErucchTxPower.GetName(ie.OptionalHsupaErucchTxPower), (Object)IeHsupaErucchTxPower.GetValueText(ie.OptionalHsupaErucchTxPower));
                IeHsupaErucchTxPower.FormatIE(ie.OptionalHsupaErucchTxPower, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEagchConfigureInfo != null) {
                formatData.BeginIE(IeEagchConfigureInfo.GetName(ie.OptionalEagchConfigureInfo), (Object)IeEagchConfigureInfo.GetValueText(ie.OptionalEagchConfigureInfo));
                IeEagchConfigureInfo.FormatIE(ie.OptionalEagchConfigureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEhichConfigureInfo != null) {
                formatData.BeginIE(IeEhichConfigureInfo.GetName(ie.OptionalEhichConfigureInfo), (Object)IeEhichConfigureInfo.GetValueText(ie.OptionalEhichConfigureInfo));
                IeEhichConfigureInfo.FormatIE(ie.OptionalEhichConfigureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNonSchedConfigureInfo != null) {
                formatData.BeginIE(IeNonSchedConfigureInfo.GetName(ie.OptionalNonSchedConfigureInfo), (Object)IeNonSchedConfigureInfo.GetValueText(ie.OptionalNonSchedConfigureInfo));
                IeNonSchedConfigureInfo.FormatIE(ie.OptionalNonSchedConfigureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEpuchConfigureInfo != null) {
                formatData.BeginIE(IeEpuchConfigureInfo.GetName(ie.OptionalEpuchConfigureInfo), (Object)IeEpuchConfigureInfo.GetValueText(ie.OptionalEpuchConfigureInfo));
                IeEpuchConfigureInfo.FormatIE(ie.OptionalEpuchConfigureInfo, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeOtherRadioParameters ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeOtherRadioParameters ie) {
            return "Other Radio Parameters";
        }
    }
}
