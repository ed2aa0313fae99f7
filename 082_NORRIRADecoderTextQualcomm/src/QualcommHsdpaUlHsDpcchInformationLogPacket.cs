using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.DataModel;

    /// <summary>
    /// HSDPA UL HS-DPCCH Information (0x430A) decoder text formatting
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity) 17162)]
    [DisplayName("HSDPA UL HS-DPCCH Information")]
    public static class QualcommHsdpaUlHsDpcchInformationLogPacket
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacket message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo textFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Qualcomm.IeQ_Hsdpa_UL_HS_DPCCH_ReportContents", Assembly.GetExecutingAssembly());
                if (textFormatMethod != null)
                {
                    textFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeQ_Hsdpa_UL_HS_DPCCH_ReportContents.FormatIE(message.contents, formatData, context);
            }
        }

        /// <summary>
        /// Tries to format message from message base.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Format data where formatted message should be written.</param>
        /// <param name="context">Text formatter context.</param>
        /// <returns>The message serialized, e.g. TryFormatMessage succeeded.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacket processedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacket;
            if (processedMessage != null)
            {
                FormatMessage(processedMessage, formatData, context);
                success = true;
            }

            return success;
        }
    }

    /// <summary>
    /// General Version Number Request ( 0x6D4A ) decoder text formatting
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity) 27978)]
    [DisplayName("General Version Number Request")]
    public static class QualcommGeneralVersionNumberRequest
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralVersionNumberRequest message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo textFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Qualcomm.QualcommGeneralVersionNumberResponse", Assembly.GetExecutingAssembly());
                if (textFormatMethod != null)
                {
                    textFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Tries to format message from message base.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Format data where formatted message should be written.</param>
        /// <param name="context">Text formatter context.</param>
        /// <returns>The message serialized, e.g. TryFormatMessage succeeded.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralVersionNumberRequest processedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralVersionNumberRequest;
            if (processedMessage != null)
            {
                FormatMessage(processedMessage, formatData, context);
                success = true;
            }

            return success;
        }
    }

    /// <summary>
    /// Compressed Mode GSM Measurements (0x4000) decoder text formatting
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity) 16384)]
    [DisplayName("Compressed Mode GSM Measurements")]
    public static class QualcommWcdmaCompressedModeGsmMeasurements
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCompressedModeGsmMeasurements message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo textFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Qualcomm.IeWcdmaCompModeGsmMeasurmentEntity", Assembly.GetExecutingAssembly());
                if (textFormatMethod != null)
                {
                    textFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Number of Entries", message.NumLogEntities);
                string arrayItemName = string.Empty;

                if (message.Entity_array != null)
                {
                    formatData.BeginArray("Log Entries", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeWcdmaCompModeGsmMeasurmentEntity logEntry in message.Entity_array)
                    {
                        formatData.BeginArrayItem(arrayItemName);
                        IeWcdmaCompModeGsmMeasurmentEntity.FormatIE(logEntry, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Tries to format message from message base.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Format data where formatted message should be written.</param>
        /// <param name="context">Text formatter context.</param>
        /// <returns>The message serialized, e.g. TryFormatMessage succeeded.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCompressedModeGsmMeasurements processedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCompressedModeGsmMeasurements;
            if (processedMessage != null)
            {
                FormatMessage(processedMessage, formatData, context);
                success = true;
            }

            return success;
        }
    }

    /// <summary>
    /// RLC UL AM User Plane PDU Log (0x413B) decoder text formatting
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity) 16699)]
    [DisplayName("RLC UL AM User Plane PDU Log")]
    public static class QualcommRlcUlAmUserplanePduLog
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAmUserplanePduLog message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo textFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Qualcomm.IeUlRlcAmPdu_LogicChannel", Assembly.GetExecutingAssembly());
                if (textFormatMethod != null)
                {
                    textFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Number of Logical Channel Entries", message.NumEntUlAm);
                string arrayItemName = string.Empty;

                if (message.UlRlcAmPdu_LogicChanArray != null)
                {
                    formatData.BeginArray("Logical Channels", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeUlRlcAmPdu_LogicChannel logEntry in message.UlRlcAmPdu_LogicChanArray)
                    {
                        formatData.BeginArrayItem(arrayItemName);
                        IeUlRlcAmPdu_LogicChannel.FormatIE(logEntry, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Tries to format message from message base.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Format data where formatted message should be written.</param>
        /// <param name="context">Text formatter context.</param>
        /// <returns>The message serialized, e.g. TryFormatMessage succeeded.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAmUserplanePduLog processedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAmUserplanePduLog;
            if (processedMessage != null)
            {
                FormatMessage(processedMessage, formatData, context);
                success = true;
            }

            return success;
        }
    }

    /// <summary>
    /// HSDPA HS-DSCH HARQ Statistics (Version 2) (0x4321) decoder text formatting
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity) 17185)]
    [DisplayName("HSDPA HS-DSCH HARQ Statistics ver 2")]
    public static class QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2 message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo textFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Qualcomm.IeHarqProcessInfoElement", Assembly.GetExecutingAssembly());
                if (textFormatMethod != null)
                {
                    textFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version Number", message.VersionNumber);
                if (message.OptionalLtVer3 != null)
                {
                    formatData.AddField("Number of Sub Frames", message.OptionalLtVer3.NumSubFrames);
                    formatData.AddField("Number of HARQ Procs", message.OptionalLtVer3.NumHARQProc);
                    if (message.OptionalLtVer3.OptionalHARQProcessInfo != null)
                    {
                        string arrayItemName = string.Empty;
                        formatData.BeginArray("HARQ Process Info", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcItem in message.OptionalLtVer3.OptionalHARQProcessInfo)
                        {
                            formatData.BeginArrayItem(arrayItemName);
                            IeHarqProcessInfoElement.FormatIE(harqProcItem, formatData, context);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }

                if (message.OptionalVer3 != null)
                {
                    formatData.AddField("spare", message.OptionalVer3.spare);
                    formatData.AddField("Carrier Info", string.Format("{0} ({1})", message.OptionalVer3.CarrierInfo, NORRIRA.Decoder.Text.Qualcomm.Tables.HarqStatisticsVer2CarrierInfoTable.Lookup(message.OptionalVer3.CarrierInfo)));
                    formatData.AddField("Number of Sub Frames", message.OptionalVer3.NumSubFrames);
                    formatData.AddField("Number of HARQ Process Carrier 1", message.OptionalVer3.NumHARQProcC1);
                    formatData.AddField("Number of HARQ Process Carrier 2", message.OptionalVer3.NumHARQProcC2);
                    if (message.OptionalVer3.OptionalSingleArray != null)
                    {
                        string arrayItemName = string.Empty;
                        if (message.OptionalVer3.OptionalSingleArray.OptionalHarqProcessInfoCarrier1 != null)
                        {
                            formatData.BeginArray("HARQ Process Info Carrier 1", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcInfoCarrierItem in message.OptionalVer3.OptionalSingleArray.OptionalHarqProcessInfoCarrier1)
                            {
                                formatData.BeginArrayItem(arrayItemName);
                                IeHarqProcessInfoElement.FormatIE(harqProcInfoCarrierItem, formatData, context);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }

                    if (message.OptionalVer3.OptionalTwoArrays != null)
                    {
                        string arrayItemName = string.Empty;
                        if (message.OptionalVer3.OptionalTwoArrays.OptionalHarqProcessInfoCarrier1 != null)
                        {
                            formatData.BeginArray("HARQ Process Info Carrier 1", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcInfoCarrierItem in message.OptionalVer3.OptionalTwoArrays.OptionalHarqProcessInfoCarrier1)
                            {
                                formatData.BeginArrayItem(arrayItemName);
                                IeHarqProcessInfoElement.FormatIE(harqProcInfoCarrierItem, formatData, context);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }

                        arrayItemName = string.Empty;
                        if (message.OptionalVer3.OptionalTwoArrays.HarqProcessInfoCarrier2 != null)
                        {
                            formatData.BeginArray("HARQ Process Info Carrier 2", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcInfoCarrierItem in message.OptionalVer3.OptionalTwoArrays.HarqProcessInfoCarrier2)
                            {
                                formatData.BeginArrayItem(arrayItemName);
                                IeHarqProcessInfoElement.FormatIE(harqProcInfoCarrierItem, formatData, context);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }
                }

                if (message.OptionalVersion5 != null)
                {
                    formatData.AddField("spare", message.OptionalVersion5.spare);
                    formatData.AddField("Number of Sub Frames", message.OptionalVersion5.NumSubFrames);
                    formatData.AddField("Number of HARQ Procs", message.OptionalVersion5.NumHarqProcessesCarrier0);
                    formatData.AddField("Number of HARQ Procs Carrier 1", message.OptionalVersion5.NumHarqProcessesCarrier1);
                    formatData.AddField("Number of HARQ Procs Carrier 2", message.OptionalVersion5.NumHarqProcessesCarrier2);
                    formatData.AddField("Number of HARQ Procs Carrier 3", message.OptionalVersion5.NumHarqProcessesCarrier3);
                    string arrayItemName = string.Empty;
                    if (message.OptionalVersion5.OptionalHarqProcessInfoCarrier0 != null)
                    {
                        formatData.BeginArray("HARQ Process Info Carrier 0", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcInfoItem in message.OptionalVersion5.OptionalHarqProcessInfoCarrier0)
                        {
                            formatData.BeginArrayItem(arrayItemName);
                            IeHarqProcessInfoElement.FormatIE(harqProcInfoItem, formatData, context);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    arrayItemName = string.Empty;
                    if (message.OptionalVersion5.OptionalHarqProcessInfoCarrier1 != null)
                    {
                        formatData.BeginArray("HARQ Process Info Carrier 1", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcInfoItem in message.OptionalVersion5.OptionalHarqProcessInfoCarrier1)
                        {
                            formatData.BeginArrayItem(arrayItemName);
                            IeHarqProcessInfoElement.FormatIE(harqProcInfoItem, formatData, context);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    arrayItemName = string.Empty;
                    if (message.OptionalVersion5.OptionalHarqProcessInfoCarrier2 != null)
                    {
                        formatData.BeginArray("HARQ Process Info Carrier 2", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcInfoItem in message.OptionalVersion5.OptionalHarqProcessInfoCarrier2)
                        {
                            formatData.BeginArrayItem(arrayItemName);
                            IeHarqProcessInfoElement.FormatIE(harqProcInfoItem, formatData, context);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    arrayItemName = string.Empty;
                    if (message.OptionalVersion5.OptionalHarqProcessInfoCarrier3 != null)
                    {
                        formatData.BeginArray("HARQ Process Info Carrier 3", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeHarqProcessInfoElement harqProcInfoItem in message.OptionalVersion5.OptionalHarqProcessInfoCarrier3)
                        {
                            formatData.BeginArrayItem(arrayItemName);
                            IeHarqProcessInfoElement.FormatIE(harqProcInfoItem, formatData, context);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }
        }

        /// <summary>
        /// Tries to format message from message base.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Format data where formatted message should be written.</param>
        /// <param name="context">Text formatter context.</param>
        /// <returns>The message serialized, e.g. TryFormatMessage succeeded.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2 processedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2;
            if (processedMessage != null)
            {
                FormatMessage(processedMessage, formatData, context);
                success = true;
            }

            return success;
        }
    }
}
