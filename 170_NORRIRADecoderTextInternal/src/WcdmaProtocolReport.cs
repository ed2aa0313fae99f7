using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Internal
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Protocol Report (WCDMA)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.ProtocolReport)]
    
    public static class WcdmaProtocolReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Internal.WcdmaProtocolReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo __formatMethod =
                    NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("WcdmaProtocolReport", Assembly.GetExecutingAssembly());
                if (__formatMethod != null)
                {
                    __formatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                String reportTypeFormatted = String.Empty;
                reportTypeFormatted = String.Format("", NORRIRA.Decoder.Text.Internal.Tables.WcdmaReportTypeTable.Lookup(message.ReportType));
                formatData.AddField("Report Type", reportTypeFormatted);
                if(message.OptionalDtiStatus != null)
                    IeScannerModeType.FormatIE(message.OptionalDtiStatus, formatData, context);
                if(message.OptionalequipmentConnect != null)
                    IeEquipmentConnect.FormatIE(message.OptionalequipmentConnect, formatData, context);
                if(message.OptionalequipmentDisconnect != null)
                    IeEquipmentDisconnect.FormatIE(message.OptionalequipmentDisconnect, formatData, context);
                if(message.OptionalacuUnitType != null)
                    IeAcuUnitType.FormatIE(message.OptionalacuUnitType, formatData, context);
                if(message.OptionalnumberDialled != null)
                    IeNumberDialled.FormatIE(message.OptionalnumberDialled, formatData, context);
                if(message.OptionalcallHangup != null)
                    IeCallHangup.FormatIE(message.OptionalcallHangup, formatData, context);
                if(message.OptionaldecoderStatus != null)
                    IeInternalProtocolReport_DecoderStatus.FormatIE(message.OptionaldecoderStatus, formatData, context);
                if(message.OptionallockRat != null)
                {
                    IeLockRat.FormatIE(message.OptionallockRat, formatData, context);
                }
                if(message.OptionallockSector != null)
                {
                    IeLockSector.FormatIE(message.OptionallockSector, formatData, context);
                }
                if(message.OptionalunlockSector != null)
                {
                    IeUnlockSector.FormatIE(message.OptionalunlockSector, formatData, context);
                }
                if(message.OptionalbarredOff != null)
                {
                    formatData.BeginIE(IeCellBared.GetName(message.OptionalbarredOff), IeCellBared.GetValueText(message.OptionalbarredOff));
                    IeCellBared.FormatIE(message.OptionalbarredOff, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalbarredOn != null)
                {
                    formatData.BeginIE(IeCellBared.GetName(message.OptionalbarredOn), IeCellBared.GetValueText(message.OptionalbarredOn));
                    IeCellBared.FormatIE(message.OptionalbarredOn, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalTupInfo != null)
                {
                    formatData.BeginIE(IeTupProtocolReport_TupInfo.GetName(message.OptionalTupInfo), IeTupProtocolReport_TupInfo.GetValueText(message.OptionalTupInfo));
                    IeTupProtocolReport_TupInfo.FormatIE(message.OptionalTupInfo, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalblerTarget != null)
                {
                    formatData.BeginIE(IeBlerTarget.GetName(message.OptionalblerTarget), IeBlerTarget.GetValueText(message.OptionalblerTarget));
                    IeBlerTarget.FormatIE(message.OptionalblerTarget, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalequipmentInfo != null)
                {
                    IeInternalEquipmentInfo.FormatIE(message.OptionalequipmentInfo, formatData, context);
                }
                if(message.OptionaltvpUnitType != null)
                    IeTvpUnitType.FormatIE(message.OptionaltvpUnitType, formatData, context);
                if(message.OptionaleventGeneratorsStatus != null)
                    IeEventGeneratorsStatus.FormatIE(message.OptionaleventGeneratorsStatus, formatData, context);
                if(message.OptionalProbestatus != null)
                {
                    formatData.BeginIE(IeProbeStatus.GetName(message.OptionalProbestatus), IeProbeStatus.GetValueText(message.OptionalProbestatus));
                    IeProbeStatus.FormatIE(message.OptionalProbestatus, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalPhystatus != null)
                {
                    formatData.BeginIE(IePhyStatus.GetName(message.OptionalPhystatus), IePhyStatus.GetValueText(message.OptionalPhystatus));
                    IePhyStatus.FormatIE(message.OptionalPhystatus, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalMeasurementstatus != null)
                {
                    formatData.BeginIE(IeMeasurementStatus.GetName(message.OptionalMeasurementstatus), IeMeasurementStatus.GetValueText(message.OptionalMeasurementstatus));
                    IeMeasurementStatus.FormatIE(message.OptionalMeasurementstatus, formatData, context);
                    formatData.EndIE();
                }
                if(message.Optionalstatus != null)
                {
                    formatData.BeginIE(IeSeqErrorData.GetName(message.Optionalstatus), IeSeqErrorData.GetValueText(message.Optionalstatus));
                    IeSeqErrorData.FormatIE(message.Optionalstatus, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalTVP_SEQ_ANALYZE != null)
                {
                    formatData.AddField("seqS", message.OptionalTVP_SEQ_ANALYZE.seqS);
                    formatData.AddField("seqR", message.OptionalTVP_SEQ_ANALYZE.seqR);
                    formatData.AddField("msgNr", message.OptionalTVP_SEQ_ANALYZE.msgNr);
                }
                if(message.Optionalinfo != null)
                {
                    formatData.BeginIE(IeTvpSwTCInfo.GetName(message.Optionalinfo), IeTvpSwTCInfo.GetValueText(message.Optionalinfo));
                    IeTvpSwTCInfo.FormatIE(message.Optionalinfo, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalpctelBufferFull != null)
                {
                    IePctelBufferFull.FormatIE(message.OptionalpctelBufferFull, formatData, context);
                }
                if(message.OptionalatHandlerInfo != null)
                {
                    formatData.BeginIE(IeAtHandlerInfo.GetName(message.OptionalatHandlerInfo), IeAtHandlerInfo.GetValueText(message.OptionalatHandlerInfo));
                    IeAtHandlerInfo.FormatIE(message.OptionalatHandlerInfo, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalnvItemInfoReadComm != null)
                {
                    formatData.BeginIE(IeNvItemInfo.GetName(message.OptionalnvItemInfoReadComm), IeNvItemInfo.GetValueText(message.OptionalnvItemInfoReadComm));
                    IeNvItemInfo.FormatIE(message.OptionalnvItemInfoReadComm, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalnvItemInfoReadData != null)
                {
                    formatData.BeginIE(IeNvItemInfo.GetName(message.OptionalnvItemInfoReadData), IeNvItemInfo.GetValueText(message.OptionalnvItemInfoReadData));
                    IeNvItemInfo.FormatIE(message.OptionalnvItemInfoReadData, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalnvItemInfoWriteComm != null)
                {
                    formatData.BeginIE(IeNvItemInfo.GetName(message.OptionalnvItemInfoWriteComm), IeNvItemInfo.GetValueText(message.OptionalnvItemInfoWriteComm));
                    IeNvItemInfo.FormatIE(message.OptionalnvItemInfoWriteComm, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalnvItemInfoWriteData != null)
                {
                    formatData.BeginIE(IeNvItemInfo.GetName(message.OptionalnvItemInfoWriteData), IeNvItemInfo.GetValueText(message.OptionalnvItemInfoWriteData));
                    IeNvItemInfo.FormatIE(message.OptionalnvItemInfoWriteData, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionallicInfoData != null)
                {
                    formatData.BeginIE(IeLicenseInfoData.GetName(message.OptionallicInfoData), IeLicenseInfoData.GetValueText(message.OptionallicInfoData));
                    IeLicenseInfoData.FormatIE(message.OptionallicInfoData, formatData, context);
                    formatData.EndIE();
                }
                if(message.Optionalempty != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetName(message.Optionalempty), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.Optionalempty));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.Optionalempty, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalPC_NODATA_REC_WITHIN_TIMEOUT != null)
                    formatData.AddField("timeoutValue", message.OptionalPC_NODATA_REC_WITHIN_TIMEOUT.timeoutValue);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            Boolean messageProcessed = false;
            NORRIRA.Decoder.Messages.Internal.WcdmaProtocolReport norriraMessage = message as NORRIRA.Decoder.Messages.Internal.WcdmaProtocolReport;
            if(norriraMessage != null)
            {
                FormatMessage(norriraMessage, formatData, context);
                messageProcessed = true;
            }
            return messageProcessed;
        }
    }
}
