using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Framework.Text.MessageAttribute(MessageIdentity.FtdNokiaLogGprsParameters)]
    [DisplayName("FTD GPRS Parameters")]
    public static class NokiaFtdGprsReport
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaFtdGprsReport message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo formatMessageMethod;
            if (message.TryDecodeMessage())
            {
                formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NokiaFtdGprsReport_body", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("NumberOfParameters", message.NumberOfParameters);
                if (message.OptionalGmmNwMode != null) 
                {
                    formatData.BeginIE("GmmNwMode", IeNokiaFtdString.GetValueText(message.OptionalGmmNwMode));
                    IeNokiaFtdString.FormatIE(message.OptionalGmmNwMode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmAttachType != null) 
                {
                    formatData.BeginIE("GmmAttachType", IeNokiaFtdString.GetValueText(message.OptionalGmmAttachType));
                    IeNokiaFtdString.FormatIE(message.OptionalGmmAttachType, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmAttachStatus != null) 
                {
                    formatData.BeginIE("GmmAttachStatus", IeNokiaFtdString.GetValueText(message.OptionalGmmAttachStatus));
                    IeNokiaFtdString.FormatIE(message.OptionalGmmAttachStatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmReadyTmrStatus != null) 
                {
                    formatData.BeginIE("GmmReadyTmrStatus", IeNokiaFtdString.GetValueText(message.OptionalGmmReadyTmrStatus));
                    IeNokiaFtdString.FormatIE(message.OptionalGmmReadyTmrStatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmReadyTmrTimeout != null) 
                {
                    formatData.BeginIE("GmmReadyTmrTimeout", IeNokiaFtdWord.GetValueText(message.OptionalGmmReadyTmrTimeout));
                    IeNokiaFtdWord.FormatIE(message.OptionalGmmReadyTmrTimeout, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmRauTmrCurrent != null) 
                {
                    formatData.BeginIE("GmmRauTmrCurrent", IeNokiaFtdByte.GetValueText(message.OptionalGmmRauTmrCurrent));
                    IeNokiaFtdByte.FormatIE(message.OptionalGmmRauTmrCurrent, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmRaiValue != null) 
                {
                    formatData.BeginIE("GmmRaiValue", IeNokiaFtdWord.GetValueText(message.OptionalGmmRaiValue));
                    IeNokiaFtdWord.FormatIE(message.OptionalGmmRaiValue, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmPtmsiValue != null) 
                {
                    formatData.BeginIE("GmmPtmsiValue", IeNokiaFtdDWord.GetValueText(message.OptionalGmmPtmsiValue));
                    IeNokiaFtdDWord.FormatIE(message.OptionalGmmPtmsiValue, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmSplitPgCycleValue != null) 
                {
                    formatData.BeginIE("GmmSplitPgCycleValue", IeNokiaFtdWord.GetValueText(message.OptionalGmmSplitPgCycleValue));
                    IeNokiaFtdWord.FormatIE(message.OptionalGmmSplitPgCycleValue, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmRAndS != null) 
                {
                    formatData.BeginIE("GmmRAndS", IeNokiaFtdString.GetValueText(message.OptionalGmmRAndS));
                    IeNokiaFtdString.FormatIE(message.OptionalGmmRAndS, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalAttAndPdp != null) 
                {
                    formatData.BeginIE("AttAndPdp", IeNokiaFtdString.GetValueText(message.OptionalAttAndPdp));
                    IeNokiaFtdString.FormatIE(message.OptionalAttAndPdp, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnNpduRecv != null) 
                {
                    formatData.BeginIE("SnNpduRecv", IeNokiaFtdWord.GetValueText(message.OptionalSnNpduRecv));
                    IeNokiaFtdWord.FormatIE(message.OptionalSnNpduRecv, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnNpduSent != null) 
                {
                    formatData.BeginIE("SnNpduSent", IeNokiaFtdWord.GetValueText(message.OptionalSnNpduSent));
                    IeNokiaFtdWord.FormatIE(message.OptionalSnNpduSent, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnNpduAbort != null) 
                {
                    formatData.BeginIE("SnNpduAbort", IeNokiaFtdWord.GetValueText(message.OptionalSnNpduAbort));
                    IeNokiaFtdWord.FormatIE(message.OptionalSnNpduAbort, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnNpduResent != null) 
                {
                    formatData.BeginIE("SnNpduResent", IeNokiaFtdWord.GetValueText(message.OptionalSnNpduResent));
                    IeNokiaFtdWord.FormatIE(message.OptionalSnNpduResent, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalNsapi1 != null) 
                {
                    formatData.BeginIE("Nsapi1", IeNokiaFtdByte.GetValueText(message.OptionalNsapi1));
                    IeNokiaFtdByte.FormatIE(message.OptionalNsapi1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSapi1 != null) 
                {
                    formatData.BeginIE("Sapi1", IeNokiaFtdByte.GetValueText(message.OptionalSapi1));
                    IeNokiaFtdByte.FormatIE(message.OptionalSapi1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnRelc1 != null) 
                {
                    formatData.BeginIE("SnRelc1", IeNokiaFtdByte.GetValueText(message.OptionalSnRelc1));
                    IeNokiaFtdByte.FormatIE(message.OptionalSnRelc1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnPrec1 != null) 
                {
                    formatData.BeginIE("SnPrec1", IeNokiaFtdByte.GetValueText(message.OptionalSnPrec1));
                    IeNokiaFtdByte.FormatIE(message.OptionalSnPrec1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnDelc1 != null) 
                {
                    formatData.BeginIE("SnDelc1", IeNokiaFtdByte.GetValueText(message.OptionalSnDelc1));
                    IeNokiaFtdByte.FormatIE(message.OptionalSnDelc1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnPtpc1 != null) 
                {
                    formatData.BeginIE("SnPtpc1", IeNokiaFtdByte.GetValueText(message.OptionalSnPtpc1));
                    IeNokiaFtdByte.FormatIE(message.OptionalSnPtpc1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnMtpc1 != null) 
                {
                    formatData.BeginIE("SnMtpc1", IeNokiaFtdString.GetValueText(message.OptionalSnMtpc1));
                    IeNokiaFtdString.FormatIE(message.OptionalSnMtpc1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnRpri1 != null) 
                {
                    formatData.BeginIE("SnRpri1", IeNokiaFtdByte.GetValueText(message.OptionalSnRpri1));
                    IeNokiaFtdByte.FormatIE(message.OptionalSnRpri1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnHComp1 != null) 
                {
                    formatData.BeginIE("SnHComp1", IeNokiaFtdString.GetValueText(message.OptionalSnHComp1));
                    IeNokiaFtdString.FormatIE(message.OptionalSnHComp1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSnDComp1 != null) 
                {
                    formatData.BeginIE("SnDComp1", IeNokiaFtdString.GetValueText(message.OptionalSnDComp1));
                    IeNokiaFtdString.FormatIE(message.OptionalSnDComp1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPdpAddress1_1 != null) 
                {
                    formatData.BeginIE("PdpAddress1_1", IeNokiaFtdByte.GetValueText(message.OptionalPdpAddress1_1));
                    IeNokiaFtdByte.FormatIE(message.OptionalPdpAddress1_1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPdpAddress1_2 != null) 
                {
                    formatData.BeginIE("PdpAddress1_2", IeNokiaFtdByte.GetValueText(message.OptionalPdpAddress1_2));
                    IeNokiaFtdByte.FormatIE(message.OptionalPdpAddress1_2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPdpAddress1_3 != null) 
                {
                    formatData.BeginIE("PdpAddress1_3", IeNokiaFtdByte.GetValueText(message.OptionalPdpAddress1_3));
                    IeNokiaFtdByte.FormatIE(message.OptionalPdpAddress1_3, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPdpAddress1_4 != null) 
                {
                    formatData.BeginIE("PdpAddress1_4", IeNokiaFtdByte.GetValueText(message.OptionalPdpAddress1_4));
                    IeNokiaFtdByte.FormatIE(message.OptionalPdpAddress1_4, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalLlcPduRecv != null) 
                {
                    formatData.BeginIE("LlcPduRecv", IeNokiaFtdWord.GetValueText(message.OptionalLlcPduRecv));
                    IeNokiaFtdWord.FormatIE(message.OptionalLlcPduRecv, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalLlcPduSent != null) 
                {
                    formatData.BeginIE("LlcPduSent", IeNokiaFtdWord.GetValueText(message.OptionalLlcPduSent));
                    IeNokiaFtdWord.FormatIE(message.OptionalLlcPduSent, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalLlcPduMiss != null) 
                {
                    formatData.BeginIE("LlcPduMiss", IeNokiaFtdWord.GetValueText(message.OptionalLlcPduMiss));
                    IeNokiaFtdWord.FormatIE(message.OptionalLlcPduMiss, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalLlcPduResent != null) 
                {
                    formatData.BeginIE("LlcPduResent", IeNokiaFtdWord.GetValueText(message.OptionalLlcPduResent));
                    IeNokiaFtdWord.FormatIE(message.OptionalLlcPduResent, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGmmCipheringValue != null) 
                {
                    formatData.BeginIE("GmmCipheringValue", IeNokiaFtdString.GetValueText(message.OptionalGmmCipheringValue));
                    IeNokiaFtdString.FormatIE(message.OptionalGmmCipheringValue, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcPduRecv != null) 
                {
                    formatData.BeginIE("RlcPduRecv", IeNokiaFtdWord.GetValueText(message.OptionalRlcPduRecv));
                    IeNokiaFtdWord.FormatIE(message.OptionalRlcPduRecv, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcPduSent != null) 
                {
                    formatData.BeginIE("RlcPduSent", IeNokiaFtdWord.GetValueText(message.OptionalRlcPduSent));
                    IeNokiaFtdWord.FormatIE(message.OptionalRlcPduSent, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcPduMiss != null) 
                {
                    formatData.BeginIE("RlcPduMiss", IeNokiaFtdWord.GetValueText(message.OptionalRlcPduMiss));
                    IeNokiaFtdWord.FormatIE(message.OptionalRlcPduMiss, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcPduResent != null) 
                {
                    formatData.BeginIE("RlcPduResent", IeNokiaFtdWord.GetValueText(message.OptionalRlcPduResent));
                    IeNokiaFtdWord.FormatIE(message.OptionalRlcPduResent, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcUlMode != null) 
                {
                    formatData.BeginIE("RlcUlMode", IeNokiaFtdString.GetValueText(message.OptionalRlcUlMode));
                    IeNokiaFtdString.FormatIE(message.OptionalRlcUlMode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcUlChCode != null) 
                {
                    formatData.BeginIE("RlcUlChCode", IeNokiaFtdByte.GetValueText(message.OptionalRlcUlChCode));
                    IeNokiaFtdByte.FormatIE(message.OptionalRlcUlChCode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcUlSlots != null) 
                {
                    formatData.BeginIE("RlcUlSlots", IeNokiaFtdByte.GetValueText(message.OptionalRlcUlSlots));
                    IeNokiaFtdByte.FormatIE(message.OptionalRlcUlSlots, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcDlMode != null) 
                {
                    formatData.BeginIE("RlcDlMode", IeNokiaFtdString.GetValueText(message.OptionalRlcDlMode));
                    IeNokiaFtdString.FormatIE(message.OptionalRlcDlMode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcDlChCode != null) 
                {
                    formatData.BeginIE("RlcDlChCode", IeNokiaFtdByte.GetValueText(message.OptionalRlcDlChCode));
                    IeNokiaFtdByte.FormatIE(message.OptionalRlcDlChCode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcDlSlots != null) 
                {
                    formatData.BeginIE("RlcDlSlots", IeNokiaFtdByte.GetValueText(message.OptionalRlcDlSlots));
                    IeNokiaFtdByte.FormatIE(message.OptionalRlcDlSlots, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcT3192 != null) 
                {
                    formatData.BeginIE("RlcT3192", IeNokiaFtdByte.GetValueText(message.OptionalRlcT3192));
                    IeNokiaFtdByte.FormatIE(message.OptionalRlcT3192, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRlcBsCvMax != null) 
                {
                    formatData.BeginIE("RlcBsCvMax", IeNokiaFtdByte.GetValueText(message.OptionalRlcBsCvMax));
                    IeNokiaFtdByte.FormatIE(message.OptionalRlcBsCvMax, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacRadioPriority != null) 
                {
                    formatData.BeginIE("MacRadioPriority", IeNokiaFtdByte.GetValueText(message.OptionalMacRadioPriority));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacRadioPriority, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn0 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn0", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn0));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn0, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn1 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn1", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn1));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn2 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn2", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn2));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn3 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn3", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn3));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn3, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn4 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn4", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn4));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn4, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn5 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn5", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn5));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn5, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn6 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn6", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn6));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn6, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacQualRepILevelTn7 != null) 
                {
                    formatData.BeginIE("MacQualRepILevelTn7", IeNokiaFtdByte.GetValueText(message.OptionalMacQualRepILevelTn7));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacQualRepILevelTn7, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacSignVar != null) 
                {
                    formatData.BeginIE("MacSignVar", IeNokiaFtdByte.GetValueText(message.OptionalMacSignVar));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacSignVar, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacDlTfi != null) 
                {
                    formatData.BeginIE("MacDlTfi", IeNokiaFtdByte.GetValueText(message.OptionalMacDlTfi));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacDlTfi, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacAllocmode != null) 
                {
                    formatData.BeginIE("MacAllocmode", IeNokiaFtdString.GetValueText(message.OptionalMacAllocmode));
                    IeNokiaFtdString.FormatIE(message.OptionalMacAllocmode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacAccBurstType != null) 
                {
                    formatData.BeginIE("MacAccBurstType", IeNokiaFtdByte.GetValueText(message.OptionalMacAccBurstType));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacAccBurstType, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacCtrlAckType != null) 
                {
                    formatData.BeginIE("MacCtrlAckType", IeNokiaFtdString.GetValueText(message.OptionalMacCtrlAckType));
                    IeNokiaFtdString.FormatIE(message.OptionalMacCtrlAckType, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacNcModeBroadcast != null) 
                {
                    formatData.BeginIE("MacNcModeBroadcast", IeNokiaFtdString.GetValueText(message.OptionalMacNcModeBroadcast));
                    IeNokiaFtdString.FormatIE(message.OptionalMacNcModeBroadcast, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacNcModeBroadcastOld != null) 
                {
                    formatData.BeginIE(IeNokiaFtdString.GetName(message.OptionalMacNcModeBroadcastOld), IeNokiaFtdString.GetValueText(message.OptionalMacNcModeBroadcastOld));
                    IeNokiaFtdString.FormatIE(message.OptionalMacNcModeBroadcastOld, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMacCValue != null) 
                {
                    formatData.BeginIE("MacCValue", IeNokiaFtdByte.GetValueText(message.OptionalMacCValue));
                    IeNokiaFtdByte.FormatIE(message.OptionalMacCValue, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalLlcKu1 != null) 
                {
                    formatData.BeginIE("LlcKu1", IeNokiaFtdByte.GetValueText(message.OptionalLlcKu1));
                    IeNokiaFtdByte.FormatIE(message.OptionalLlcKu1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalLlcKd1 != null) 
                {
                    formatData.BeginIE("LlcKd1", IeNokiaFtdByte.GetValueText(message.OptionalLlcKd1));
                    IeNokiaFtdByte.FormatIE(message.OptionalLlcKd1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalLlcT200_1 != null) 
                {
                    formatData.BeginIE(IeNokiaFtdWord.GetName(message.OptionalLlcT200_1), IeNokiaFtdWord.GetValueText(message.OptionalLlcT200_1));
                    IeNokiaFtdWord.FormatIE(message.OptionalLlcT200_1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalERlcMcsUplink != null) 
                {
                    formatData.BeginIE("ERlcMcsUplink", IeNokiaFtdString.GetValueText(message.OptionalERlcMcsUplink));
                    IeNokiaFtdString.FormatIE(message.OptionalERlcMcsUplink, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalERlcMcsDownlink != null) 
                {
                    formatData.BeginIE("ERlcMcsDownlink", IeNokiaFtdString.GetValueText(message.OptionalERlcMcsDownlink));
                    IeNokiaFtdString.FormatIE(message.OptionalERlcMcsDownlink, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalERlcResegment != null) 
                {
                    formatData.BeginIE("ERlcResegment", IeNokiaFtdByte.GetValueText(message.OptionalERlcResegment));
                    IeNokiaFtdByte.FormatIE(message.OptionalERlcResegment, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalERlcPreEmptive != null) 
                {
                    formatData.BeginIE("ERlcPreEmptive", IeNokiaFtdByte.GetValueText(message.OptionalERlcPreEmptive));
                    IeNokiaFtdByte.FormatIE(message.OptionalERlcPreEmptive, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalERlcWindowUplink != null) 
                {
                    formatData.BeginIE("ERlcWindowUplink", IeNokiaFtdWord.GetValueText(message.OptionalERlcWindowUplink));
                    IeNokiaFtdWord.FormatIE(message.OptionalERlcWindowUplink, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalERlcWindowDownlink != null) 
                {
                    formatData.BeginIE("ERlcWindowDownlink", IeNokiaFtdWord.GetValueText(message.OptionalERlcWindowDownlink));
                    IeNokiaFtdWord.FormatIE(message.OptionalERlcWindowDownlink, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalEgprsLqMeasMode != null) 
                {
                    formatData.BeginIE("EgprsLqMeasMode", IeNokiaFtdByte.GetValueText(message.OptionalEgprsLqMeasMode));
                    IeNokiaFtdByte.FormatIE(message.OptionalEgprsLqMeasMode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalEgprsBepMeanGmsk != null) 
                {
                    formatData.BeginIE("EgprsBepMeanGmsk", IeNokiaFtdByte.GetValueText(message.OptionalEgprsBepMeanGmsk));
                    IeNokiaFtdByte.FormatIE(message.OptionalEgprsBepMeanGmsk, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalEgprsBepCvGmsk != null) 
                {
                    formatData.BeginIE("EgprsBepCvGmsk", IeNokiaFtdByte.GetValueText(message.OptionalEgprsBepCvGmsk));
                    IeNokiaFtdByte.FormatIE(message.OptionalEgprsBepCvGmsk, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalEgprsBepMean8psk != null) 
                {
                    formatData.BeginIE("EgprsBepMean8psk", IeNokiaFtdByte.GetValueText(message.OptionalEgprsBepMean8psk));
                    IeNokiaFtdByte.FormatIE(message.OptionalEgprsBepMean8psk, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalEgprsBepCv8psk != null) 
                {
                    formatData.BeginIE("EgprsBepCv8psk", IeNokiaFtdByte.GetValueText(message.OptionalEgprsBepCv8psk));
                    IeNokiaFtdByte.FormatIE(message.OptionalEgprsBepCv8psk, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrState != null) 
                {
                    formatData.BeginIE("UrrState", IeNokiaFtdByte.GetValueText(message.OptionalUrrState));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrState, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrScanFreq != null) 
                {
                    formatData.BeginIE("UrrScanFreq", IeNokiaFtdString.GetValueText(message.OptionalUrrScanFreq));
                    IeNokiaFtdString.FormatIE(message.OptionalUrrScanFreq, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrCause != null) 
                {
                    formatData.BeginIE("UrrCause", IeNokiaFtdByte.GetValueText(message.OptionalUrrCause));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrCause, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrRegisterReatt != null) 
                {
                    formatData.BeginIE("UrrRegisterReatt", IeNokiaFtdByte.GetValueText(message.OptionalUrrRegisterReatt));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrRegisterReatt, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrlcCause != null) 
                {
                    formatData.BeginIE("UrlcCause", IeNokiaFtdByte.GetValueText(message.OptionalUrlcCause));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrlcCause, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrRoveInCtr != null) 
                {
                    formatData.BeginIE("UrrRoveInCtr", IeNokiaFtdByte.GetValueText(message.OptionalUrrRoveInCtr));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrRoveInCtr, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrRoveOutCtr != null) 
                {
                    formatData.BeginIE("UrrRoveOutCtr", IeNokiaFtdByte.GetValueText(message.OptionalUrrRoveOutCtr));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrRoveOutCtr, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrHoToUmanCtr != null) 
                {
                    formatData.BeginIE("UrrHoToUmanCtr", IeNokiaFtdByte.GetValueText(message.OptionalUrrHoToUmanCtr));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrHoToUmanCtr, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrHoToGeranCtr != null) 
                {
                    formatData.BeginIE("UrrHoToGeranCtr", IeNokiaFtdByte.GetValueText(message.OptionalUrrHoToGeranCtr));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrHoToGeranCtr, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrArfcn != null) 
                {
                    formatData.BeginIE("UrrArfcn", IeNokiaFtdWord.GetValueText(message.OptionalUrrArfcn));
                    IeNokiaFtdWord.FormatIE(message.OptionalUrrArfcn, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrBsic != null) 
                {
                    formatData.BeginIE("UrrBsic", IeNokiaFtdByte.GetValueText(message.OptionalUrrBsic));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrBsic, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrLacBlacklist != null) 
                {
                    formatData.BeginIE("UrrLacBlacklist", IeNokiaFtdWord.GetValueText(message.OptionalUrrLacBlacklist));
                    IeNokiaFtdWord.FormatIE(message.OptionalUrrLacBlacklist, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrAddrType != null) 
                {
                    formatData.BeginIE("UrrAddrType", IeNokiaFtdByte.GetValueText(message.OptionalUrrAddrType));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrAddrType, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrUncAddr1 != null) 
                {
                    formatData.BeginIE("UrrUncAddr1", IeNokiaFtdByte.GetValueText(message.OptionalUrrUncAddr1));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrUncAddr1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrUncAddr2 != null) 
                {
                    formatData.BeginIE("UrrUncAddr2", IeNokiaFtdByte.GetValueText(message.OptionalUrrUncAddr2));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrUncAddr2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrUncAddr3 != null) 
                {
                    formatData.BeginIE("UrrUncAddr3", IeNokiaFtdByte.GetValueText(message.OptionalUrrUncAddr3));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrUncAddr3, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrUncAddr4 != null) 
                {
                    formatData.BeginIE("UrrUncAddr4", IeNokiaFtdByte.GetValueText(message.OptionalUrrUncAddr4));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrUncAddr4, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrSgwAddr1 != null) 
                {
                    formatData.BeginIE("UrrSgwAddr1", IeNokiaFtdByte.GetValueText(message.OptionalUrrSgwAddr1));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrSgwAddr1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrSgwAddr2 != null) 
                {
                    formatData.BeginIE("UrrSgwAddr2", IeNokiaFtdByte.GetValueText(message.OptionalUrrSgwAddr2));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrSgwAddr2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrSgwAddr3 != null) 
                {
                    formatData.BeginIE("UrrSgwAddr3", IeNokiaFtdByte.GetValueText(message.OptionalUrrSgwAddr3));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrSgwAddr3, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUrrSgwAddr4 != null) 
                {
                    formatData.BeginIE("UrrSgwAddr4", IeNokiaFtdByte.GetValueText(message.OptionalUrrSgwAddr4));
                    IeNokiaFtdByte.FormatIE(message.OptionalUrrSgwAddr4, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalNokiaFtdDataFailList != null) {
                    formatData.BeginArray("NokiaFtdDataFail", string.Empty);
                    foreach (var nokiaFtdDataFail in message.OptionalNokiaFtdDataFailList)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeNokiaFtdDataFail.FormatIE(nokiaFtdDataFail, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalunhandledItems != null) 
                {
                    formatData.BeginIE(TextConstants.UnhandledBlocks, IeNokiaUnhandledFtdBlockArray.GetValueText(message.OptionalunhandledItems));
                    IeNokiaUnhandledFtdBlockArray.FormatIE(message.OptionalunhandledItems, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) 
        { 
            bool handled = false; 
            NORRIRA.Decoder.Messages.Nokia.NokiaFtdGprsReport realMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaFtdGprsReport; 
            if( realMessage != null )  
            { 
                FormatMessage( realMessage, formatData, context );
                handled = true;
            } 
            return handled; 
        }
    }
}
