using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using IeForcedError = NORRIRA.Decoder.Text.SharedUtility.IeForcedError;

namespace NORRIRA.Decoder.Text.BraneNia
{
    // Information Element Formatters

    // Message Formatters

    [DisplayName("APP DC WapBrowser Bitrate")]
    [Message(MessageIdentity.SonyEricsson_Modem_AppDataCollection_Event_WapBrowser_Bitrate)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpAppDataCollectionWapBrowserBitrate
    {

        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserBitrate message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod("TvpDiagnosticTroubleCode", System.Reflection.Assembly.GetExecutingAssembly());

                if (messageFormatMethod != null)
                {
                    //// Append message specific diagnostic trouble codes
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // contents
                if (message.OptionalbitRates != null)
                {
                    formatData.BeginIE(IeWapBrowserBitrates.GetName(message.OptionalbitRates), IeWapBrowserBitrates.GetValueText(message.OptionalbitRates));
                    IeWapBrowserBitrates.FormatIE(message.OptionalbitRates, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalforcedError != null)
                {
                    formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
                    IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserBitrate)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserBitrate)message, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }

    [DisplayName("APP DC WapBrowser Status Report")]
    [Message(MessageIdentity.SonyEricsson_Modem_AppDataCollection_Event_WapBrowser_StatusReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpAppDataCollectionWapBrowserStatusReport
    {

        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserStatusReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod("TvpDiagnosticTroubleCode", System.Reflection.Assembly.GetExecutingAssembly());

                if (messageFormatMethod != null)
                {
                    //// Append message specific diagnostic trouble codes
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // contents
                if (message.Optionalstatus != null)
                {
                    formatData.BeginIE(IeWapBrowserStatus.GetName(message.Optionalstatus), IeWapBrowserStatus.GetValueText(message.Optionalstatus));
                    IeWapBrowserStatus.FormatIE(message.Optionalstatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalurl != null)
                {
                    formatData.BeginIE(IeURL.GetName(message.Optionalurl), IeURL.GetValueText(message.Optionalurl));
                    IeURL.FormatIE(message.Optionalurl, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalforcedError != null)
                {
                    formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
                    IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserStatusReport)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserStatusReport)message, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EUL Power Parameters")]
    [Message(MessageIdentity.SonyEricsson_Modem_EulPowerParameters)]
    public static class TvpEulPowerParameters
    {

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpEulPowerParameters)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpEulPowerParameters)message, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }

        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpEulPowerParameters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod("TvpDiagnosticTroubleCode", System.Reflection.Assembly.GetExecutingAssembly());

                if (messageFormatMethod != null)
                {
                    //// Append message specific diagnostic trouble codes
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                #region Format non-repetitive blocks without existing markers of message version 3

                if (message.OptionalTimeStampAndCfn != null)
                {
                    formatData.BeginIE(IeTimeStampAndCfnAndOptionalSubFrameNumber.GetName(message.OptionalTimeStampAndCfn), IeTimeStampAndCfnAndOptionalSubFrameNumber.GetValueText(message.OptionalTimeStampAndCfn));
                    IeTimeStampAndCfnAndOptionalSubFrameNumber.FormatIE(message.OptionalTimeStampAndCfn, formatData, context);

                    formatData.EndIE();
                }

                #endregion

                #region Format non-repetitive blocks
                if (message.OptionalParameters != null)
                {
                    formatData.BeginIE(IeTvpEulPowerParameters.GetName(message.OptionalParameters), IeTvpEulPowerParameters.GetValueText(message.OptionalParameters));
                    IeTvpEulPowerParameters.FormatIE(message.OptionalParameters, formatData, context);
                    formatData.EndIE();
                }
                #endregion

                #region Format message version 2

                if (message.OptionalEulPowerParameters != null)
                {
                    formatData.BeginIE(IeTvpEulPowerParametersVersion2.GetName(message.OptionalEulPowerParameters), IeTvpEulPowerParametersVersion2.GetValueText(message.OptionalEulPowerParameters));

                    #region Format repetitive block(s)
                    if (message.OptionalEulPowerParameters.EulPowerParametersArray != null)
                    {
                        formatData.BeginArray("EUL Power Parameters Array", string.Empty);

                        for (int index = 0; index < message.OptionalEulPowerParameters.EulPowerParametersArray.Count; index++)
                        {
                            NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion2ArrayItem item = message.OptionalEulPowerParameters.EulPowerParametersArray[index];
                            formatData.BeginArrayItem(string.Format(TextResource.TitleHarqProcessId, TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, index)));

                            IeTvpEulPowerParametersVersion2ArrayItem.FormatIE(item, formatData, context);

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    #endregion

                    formatData.EndIE();
                }
                #endregion

                #region Format message version 3

                if (message.OptionalEulPowerParametersVer2 != null)
                {
                    formatData.BeginIE(IeTvpEulPowerParametersVersion3.GetName(message.OptionalEulPowerParametersVer2), IeTvpEulPowerParametersVersion3.GetValueText(message.OptionalEulPowerParametersVer2));

                    #region Format repetitive block(s)
                    if (message.OptionalEulPowerParametersVer2.EulPowerParametersArray != null)
                    {
                        formatData.BeginArray("EUL Power Parameters Array", string.Empty);

                        for (int index = 0; index < message.OptionalEulPowerParametersVer2.EulPowerParametersArray.Count; index++)
                        {
                            NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion3ArrayItem item = message.OptionalEulPowerParametersVer2.EulPowerParametersArray[index];
                            formatData.BeginArrayItem(string.Format(TextResource.TitleHarqProcessId, TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, index)));

                            IeTvpEulPowerParametersVersion3ArrayItem.FormatIE(item, formatData, context);

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    #endregion

                    formatData.EndIE();
                }
                #endregion

                if (message.OptionalforcedError != null)
                {
                    formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
                    IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
                    formatData.EndIE();
                }

            }
        }
    }

    [Message(MessageIdentity.SonyEricsson_Modem_Diag_MacTfciReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MAC TFCI Report")]
    public static class TvpMacTfciReport
    {

        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMacTfciReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod("TvpDiagnosticTroubleCode", System.Reflection.Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    // Append message specific diagnostic trouble codes
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                #region Format non-repetitive blocks
                {
                    formatData.AddField("UL/DL", String.Format("{0} ({1})", message.UlDl, Tables.TVPDirectionTypeTable.Lookup(message.UlDl)));
                    formatData.AddField("IE Length", message.IeiLength);
                    formatData.AddField("Start CFN", message.StartCFN);
                    formatData.AddField("Min TTI", String.Format("{0} ({1})", message.MinTTI, Tables.MinTTITypeTable.Lookup(message.MinTTI)));
                }
                #endregion
                #region Format repetitive block(s)
                {
                    byte tfciValue = 0;
                    string text = string.Empty;

                    if (message.TFCIArray != null)
                    {
                        formatData.BeginArray("TFCI Array", string.Empty);
                        foreach (byte item in message.TFCIArray)
                        {
                            tfciValue = item;
                            text = String.Format("{0}", tfciValue);

                            formatData.BeginArrayItem(text);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                #endregion
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpMacTfciReport)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpMacTfciReport)message, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SonyEricsson_Modem_NAS_NASM_SystemInformation)]
    [DisplayName("NAS System Information")]
    public static class TvpNasSystemInformation
    {

        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod("TvpDiagnosticTroubleCode", System.Reflection.Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    // Append message specific diagnostic trouble codes
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                #region Format repetitive block(s)
                if (message.Contents != null)
                {
                    string text = string.Empty;

                    formatData.BeginArray("Contents", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation.ContentsElement item in message.Contents)
                    {
                        formatData.BeginArrayItem(text);

                        if (item.OptionalnasSysInfoMap != null)
                        {
                            formatData.BeginIE(IeTvpNASMap_t.GetName(item.OptionalnasSysInfoMap), IeTvpNASMap_t.GetValueText(item.OptionalnasSysInfoMap));
                            IeTvpNASMap_t.FormatIE(item.OptionalnasSysInfoMap, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalnasSysInfoCn != null)
                        {
                            formatData.BeginIE(IeTvpNASCn_t.GetName(item.OptionalnasSysInfoCn), IeTvpNASCn_t.GetValueText(item.OptionalnasSysInfoCn));
                            IeTvpNASCn_t.FormatIE(item.OptionalnasSysInfoCn, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalnasSysInfoPlmn != null)
                        {
                            formatData.BeginIE(IeTvpNASPlmn_t.GetName(item.OptionalnasSysInfoPlmn), IeTvpNASPlmn_t.GetValueText(item.OptionalnasSysInfoPlmn));
                            IeTvpNASPlmn_t.FormatIE(item.OptionalnasSysInfoPlmn, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalchannelInfo != null)
                        {
                            formatData.BeginIE(IeTvpUarfcnSC_t.GetName(item.OptionalchannelInfo), IeTvpUarfcnSC_t.GetValueText(item.OptionalchannelInfo));
                            IeTvpUarfcnSC_t.FormatIE(item.OptionalchannelInfo, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalcellInformation != null)
                        {
                            formatData.BeginIE(IeCellInformation_t.GetName(item.OptionalcellInformation), IeCellInformation_t.GetValueText(item.OptionalcellInformation));
                            IeCellInformation_t.FormatIE(item.OptionalcellInformation, formatData, context);
                            formatData.EndIE();
                        }

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                #endregion
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpNasSystemInformation)message, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SonyEricsson_Modem_RLC_AMC)]
    [DisplayName("RLC AM Control PDU")]
    public static class TvpRlcAmControlPdu
    {

        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod("TvpDiagnosticTroubleCode", System.Reflection.Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    // Append message specific diagnostic trouble codes
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                #region Format repetitive block(s)
                if (message.Contents != null)
                {
                    string text = string.Empty;
                    string direction;

                    formatData.BeginArray("Contents", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu.ContentsElement item in message.Contents)
                    {
                        formatData.BeginArrayItem(text);

                        direction = string.Empty;
                        if (item.Iei == 0)
                        {
                            direction = "Downlink";
                        }
                        else
                        {
                            direction = "Uplink";
                        }
                        formatData.AddField("Direction", direction);

                        if (item.OptionalUplinkPdu != null)
                        {
                            formatData.BeginIE(IeAmCtrlPdu.GetName(item.OptionalUplinkPdu), IeAmCtrlPdu.GetValueText(item.OptionalUplinkPdu));
                            IeAmCtrlPdu.FormatIE(item.OptionalUplinkPdu, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalDownlinkPdu != null)
                        {
                            formatData.BeginIE(IeAmCtrlPdu.GetName(item.OptionalDownlinkPdu), IeAmCtrlPdu.GetValueText(item.OptionalDownlinkPdu));
                            IeAmCtrlPdu.FormatIE(item.OptionalDownlinkPdu, formatData, context);
                            formatData.EndIE();
                        }

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                #endregion
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmControlPdu)message, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}
