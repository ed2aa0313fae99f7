namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    [Message(MessageIdentity.Qualcomm1xEvdoAcquisitionInformation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Acquisition Information")]
    public static class Qualcomm1xEvdoAcquisitionInformation
    {
        private static void FormatMessage(
            Messages.Qualcomm.Qualcomm1xEvdoAcquisitionInformation message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod((string) null, Assembly.GetExecutingAssembly());
                if (methodInfo != (MethodInfo) null)
                    methodInfo.Invoke((object) null, new object[3]
                    {
            (object) (Messages.Qualcomm.Qualcomm1xEvdoAcquisitionInformation) message,
            (object) formatData,
            (object) context
                    });
                formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(message.Channel), (object) IeQualcommCdmaChannelWithBand.GetValueText(message.Channel));
                IeQualcommCdmaChannelWithBand.FormatIE(message.Channel, formatData, context);
                formatData.EndIE();
                formatData.AddField("AcquisitionResult", string.Format("{0} {1}", (object) message.Result, (object) QualcommEvDoAcquisitionResultTable.Lookup(message.Result)));
                formatData.AddField("AcquisitionStage", string.Format("{0} {1}", (object) message.AcquisitionStage, (object) QualcommEvDoAcquisitionStageTable.Lookup(message.AcquisitionStage)));
                formatData.AddField("AcquisitionMode", string.Format("{0} {1}", (object) message.AcquisitionMode, (object) QualcommEvDoAcquisitionModeTable.Lookup(message.AcquisitionMode)));
                formatData.AddField("TotalTime_No1xTuneaway", (object) message.TotalTime_No1xTuneaway);
                formatData.AddField("TotalTime_1xTuneaway", (object) message.TotalTime_1xTuneaway);
                if (message.OptionalPILOT != null)
                    formatData.AddField("PilotAcquisitionTime", (object) message.OptionalPILOT.PilotAcquisitionTime);
                if (message.OptionalFLL != null)
                    formatData.AddField("FllLockTime", (object) message.OptionalFLL.FllLockTime);
                if (message.OptionalSLAM != null)
                    formatData.AddField("SlamTime", (object) message.OptionalSLAM.SlamTime);
                formatData.AddField("RfWarmupTuneTime", (object) message.RfWarmupTuneTime);
                if (message.OptionalCOSET != null)
                    formatData.AddField("Coset", (object) message.OptionalCOSET.Coset);
                if (message.OptionalTIME_PN != null)
                {
                    formatData.AddField("SystemTime", (object) message.OptionalTIME_PN.SystemTime);
                    formatData.AddField("PNOffset", (object) message.OptionalTIME_PN.PNOffset);
                }
                if (message.OptionalFINGER_AGC != null)
                {
                    formatData.BeginIE(IeQualcommPowerValue_dB_x256.GetName(message.OptionalFINGER_AGC.FingerRssi), (object) IeQualcommPowerValue_dB_x256.GetValueText(message.OptionalFINGER_AGC.FingerRssi));
                    IeQualcommPowerValue_dB_x256.FormatIE(message.OptionalFINGER_AGC.FingerRssi, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeQualcommPowerValue_dBm_x256.GetName(message.OptionalFINGER_AGC.RxAGC0), (object) IeQualcommPowerValue_dBm_x256.GetValueText(message.OptionalFINGER_AGC.RxAGC0));
                    IeQualcommPowerValue_dBm_x256.FormatIE(message.OptionalFINGER_AGC.RxAGC0, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeQualcommPowerValue_dBm_x256.GetName(message.OptionalFINGER_AGC.RxAGC1), (object) IeQualcommPowerValue_dBm_x256.GetValueText(message.OptionalFINGER_AGC.RxAGC1));
                    IeQualcommPowerValue_dBm_x256.FormatIE(message.OptionalFINGER_AGC.RxAGC1, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("AttemptCount", (object) message.AttemptCount);
                formatData.AddField("AttemptSuccessCount", (object) message.AttemptSuccessCount);
                formatData.AddField("AttemptFailureCount", (object) message.AttemptFailureCount);
                formatData.AddField("TotalTime", (object) message.TotalTime);
                formatData.AddField("TotalFailureTime", (object) message.TotalFailureTime);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData , TextDecoderContext context)
        {
            bool flag = false;
            Messages.Qualcomm.Qualcomm1xEvdoAcquisitionInformation acquisitioninformation = message as Messages.Qualcomm.Qualcomm1xEvdoAcquisitionInformation;
            if (acquisitioninformation != null)
            {
                FormatMessage(acquisitioninformation, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
