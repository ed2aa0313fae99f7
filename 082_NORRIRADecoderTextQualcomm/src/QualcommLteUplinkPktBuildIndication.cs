using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using Message = NORRIRA.DataModel.Message;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ML1 Uplink PKT Build Indication")]
    [Message(MessageIdentity.QualcommLteUplinkPktBuildIndication)]
    public static class QualcommLteUplinkPktBuildIndication
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication message, FormatData formatData, TextDecoderContext context)
        {
            const string MessageName = "FormatMessage";
            string recordsData = String.Empty;
            if (((DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo additionalFormatting = TextUtility.GetFormatMessageMethod(MessageName, Assembly.GetExecutingAssembly());
                if (additionalFormatting != null)
                {
                    // If the type contains an extra method for formatting the data, call it first.
                    additionalFormatting.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion1or2 != null)
                {
                    formatData.AddField("Number of Records", message.OptionalVersion1or2.NumberOfRecords);
                    if (message.OptionalVersion1or2.Records != null)
                    {
                        formatData.BeginArray("Records", String.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement records in message.OptionalVersion1or2.Records)
                        {
                            formatData.BeginArrayItem(recordsData);
                            formatData.AddField("TX SFN", records.TxSfn);
                            formatData.AddField("TX SubFN", records.TxSubFn);
                            formatData.AddField("Transport Block Size", records.TransportBlockSize);
                            string rNTIType = String.Empty;
                            rNTIType = String.Format("{0}", records.RntiType);
                            formatData.AddField("RNTI Type", rNTIType);
                            formatData.AddField("EIB Addr", records.EibAddress);
                            string rawPowerHeadroom = String.Empty;
                            if (records.RawPowerHeadroom == 255)
                            {
                                rawPowerHeadroom = "Invalid";
                            }
                            else
                            {
                                rawPowerHeadroom = String.Format("{0}", records.RawPowerHeadroom - 23);
                            }
                            formatData.AddField("Raw Power Headroom", rawPowerHeadroom);
                            formatData.AddField("HARQ ID", records.HarqId);
                            string tXType = String.Empty;
                            tXType = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.TxTypeTable.Lookup(records.TxType));
                            formatData.AddField("TX Type", tXType);
                            if (records.OptionalVersion2 != null)
                            {
                                formatData.AddField("EIB Commit Time", records.OptionalVersion2.EibCommitTime);
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication;
            bool retval = false;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }

    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC UL AM Polling PDU")]
    [Message(MessageIdentity.QualcommLteRlcUplinkAmPollingPdu)]
    public static class QualcommLteRlcUplinkAmPollingPdu
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmPollingPdu message, FormatData formatData, TextDecoderContext context)
        {
            const string MessageName = "FormatMessage";
            if (((DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo additionalFormatting = TextUtility.GetFormatMessageMethod(MessageName, Assembly.GetExecutingAssembly());
                if (additionalFormatting != null)
                {
                    // If the type contains an extra method for formatting the data, call it first.
                    additionalFormatting.Invoke(null, new object[] { message, formatData, context });
                }
                IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmPollingPdu typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmPollingPdu;
            bool retval = false;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }

    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LL1 PHICH Decoding Result")]
    [Message(MessageIdentity.QualcommLteLlPhichDecodingResult)]
    public static class QualcommLteLlPhichDecodingResult
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPhichDecodingResult message, FormatData formatData, TextDecoderContext context)
        {
            const string MessageName = "FormatMessage";
            if (((DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo additionalFormatting = TextUtility.GetFormatMessageMethod(MessageName, Assembly.GetExecutingAssembly());
                if (additionalFormatting != null)
                {
                    // If the type contains an extra method for formatting the data, call it first.
                    additionalFormatting.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                if (message.OptionalKnownVersion != null)
                {
                    formatData.AddField("Serving Cell", message.OptionalKnownVersion.ServingCellId);
                    formatData.AddField("Number of Records", message.OptionalKnownVersion.NumberOfRecords);
                    if (message.OptionalKnownVersion.Records != null)
                    {
                        formatData.BeginArray("Records", String.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement records in message.OptionalKnownVersion.Records)
                        {
                            string recordsData = String.Empty;
                            formatData.BeginArrayItem(recordsData);
                            formatData.AddField("Subframe Number", records.SubframeNumber);
                            formatData.AddField("SFN", records.SystemFrameNumber);
                            if (records.OptionalVersion2 != null)
                            {
                                string decodingOutcome = String.Empty;
                                decodingOutcome = String.Format("{0}", records.OptionalVersion2.DecodingOutcome);
                                formatData.AddField("Decoding Outcome", decodingOutcome);
                                formatData.AddField("Spreading Code Index", records.OptionalVersion2.SpreadingCodeIndex);
                                formatData.AddField("PHICH Group Number", records.OptionalVersion2.PhichGroupNumber);
                            }
                            if (records.OptionalVersion3_1 != null)
                            {
                                formatData.AddField("PHICH Enabled [0]", records.OptionalVersion3_1.PhichEnabled0);
                                formatData.AddField("PHICH Enabled [1]", records.OptionalVersion3_1.PhichEnabled1);
                                string decodingOutcome0 = String.Empty;
                                decodingOutcome0 = String.Format("{0}", records.OptionalVersion3_1.DecodingOutcome0);
                                formatData.AddField("Decoding Outcome [0]", decodingOutcome0);
                                string decodingOutcome1 = String.Empty;
                                decodingOutcome1 = String.Format("{0}", records.OptionalVersion3_1.DecodingOutcome1);
                                formatData.AddField("Decoding Outcome [1]", decodingOutcome1);
                                formatData.AddField("Spreading Code Index", records.OptionalVersion3_1.SpreadingCodeIndex);
                                formatData.AddField("PHICH Group Number [0]", records.OptionalVersion3_1.PhichGroupNumber0);
                                formatData.AddField("PHICH Group Number [1]", records.OptionalVersion3_1.PhichGroupNumber1);
                            }
                            if (records.OptionalVersion4_1 != null)
                            {
                                formatData.AddField("PHICH Enabled [0]", records.OptionalVersion4_1.PhichEnabled0);
                                formatData.AddField("PHICH Enabled [1]", records.OptionalVersion4_1.PhichEnabled1);
                                string decodingOutcome0 = String.Empty;
                                decodingOutcome0 = String.Format("{0}", records.OptionalVersion4_1.DecodingOutcome0);
                                formatData.AddField("Decoding Outcome [0]", decodingOutcome0);
                                string decodingOutcome1 = String.Empty;
                                decodingOutcome1 = String.Format("{0}", records.OptionalVersion4_1.DecodingOutcome1);
                                formatData.AddField("Decoding Outcome [1]", decodingOutcome1);
                                formatData.AddField("Spreading Code Index [0]", records.OptionalVersion4_1.SpreadingCodeIndex0);
                                formatData.AddField("Spreading Code Index [1]", records.OptionalVersion4_1.SpreadingCodeIndex1);
                            }
                            if (records.OptionalVersion4_2 != null)
                            {
                                formatData.AddField("PHICH Group Number [0]", records.OptionalVersion4_2.PhichGroupNumber0);
                                formatData.AddField("PHICH Group Number [1]", records.OptionalVersion4_2.PhichGroupNumber1);
                                formatData.AddField("LLR Ack Bit [1]", records.OptionalVersion4_2.LLRAckBit1);
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPhichDecodingResult typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPhichDecodingResult;
            bool retval = false;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }

    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE MAC UL Transport Block")]
    [Message(MessageIdentity.QualcommLteDorbeTraTransportBlock)]
    public static class QualcommLteDorbeTraTransportBlock
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDorbeTraTransportBlock message, FormatData formatData, TextDecoderContext context)
        {
            const string MessageName = "FormatMessage";
            if (((DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo additionalFormatting = TextUtility.GetFormatMessageMethod(MessageName, Assembly.GetExecutingAssembly());
                if (additionalFormatting != null)
                {
                    // If the type contains an extra method for formatting the data, call it first.
                    additionalFormatting.Invoke(null, new object[] { message, formatData, context });
                }
                IeQualcommLteMacLogPacket.FormatIE(message.qualcommLteMacLogPacket, formatData, context);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDorbeTraTransportBlock typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDorbeTraTransportBlock;
            bool retval = false;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }

    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ML1 Downlink Dedicated Configuration")]
    [Message(MessageIdentity.QualcommLteDownlinkDedicatedConfiguration)]
    public static class QualcommLteDownlinkDedicatedConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDownlinkDedicatedConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            const string MessageName = "FormatMessage";
            if (((DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo additionalFormatting = TextUtility.GetFormatMessageMethod(MessageName, Assembly.GetExecutingAssembly());
                if (additionalFormatting != null)
                {
                    // If the type contains an extra method for formatting the data, call it first.
                    additionalFormatting.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion1 != null)
                {
                    formatData.BeginIE(IePdcchTpcConfigurationForPucch.GetName(message.OptionalVersion1.PdcchTpcConfigurationForPucch), IePdcchTpcConfigurationForPucch.GetValueText(message.OptionalVersion1.PdcchTpcConfigurationForPucch));
                    IePdcchTpcConfigurationForPucch.FormatIE(message.OptionalVersion1.PdcchTpcConfigurationForPucch, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IePdcchTpcConfigurationForPusch.GetName(message.OptionalVersion1.PdcchTpcConfigurationForPusch), IePdcchTpcConfigurationForPusch.GetValueText(message.OptionalVersion1.PdcchTpcConfigurationForPusch));
                    IePdcchTpcConfigurationForPusch.FormatIE(message.OptionalVersion1.PdcchTpcConfigurationForPusch, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeLteDownlinkDedicatedAntennaConfiguration.GetName(message.OptionalVersion1.AntennaConfiguration), IeLteDownlinkDedicatedAntennaConfiguration.GetValueText(message.OptionalVersion1.AntennaConfiguration));
                    IeLteDownlinkDedicatedAntennaConfiguration.FormatIE(message.OptionalVersion1.AntennaConfiguration, formatData, context);
                    formatData.EndIE();
                    string pdschdeDicatedCfgPresent = String.Empty;
                    pdschdeDicatedCfgPresent = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ConfigurationBitTable.Lookup(message.OptionalVersion1.PdschdeDicatedCfgPresent));
                    formatData.AddField("PDSCH Dedicated Configuration Present", pdschdeDicatedCfgPresent);
                    if (message.OptionalVersion1.OptionalPdschDedicatedConfiguration != null)
                    {
                        formatData.BeginIE(IePdschDedicatedConfiguration.GetName(message.OptionalVersion1.OptionalPdschDedicatedConfiguration), IePdschDedicatedConfiguration.GetValueText(message.OptionalVersion1.OptionalPdschDedicatedConfiguration));
                        IePdschDedicatedConfiguration.FormatIE(message.OptionalVersion1.OptionalPdschDedicatedConfiguration, formatData, context);
                        formatData.EndIE();
                    }
                    string ueRelatedCfgPresent = String.Empty;
                    ueRelatedCfgPresent = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ConfigurationBitTable.Lookup(message.OptionalVersion1.UeRelatedCfgPresent));
                    formatData.AddField("UE-Related Configuration Present", ueRelatedCfgPresent);
                    if (message.OptionalVersion1.OptionalUeRelatedConfiguration != null)
                    {
                        formatData.BeginIE(IeUeRelatedConfiguration.GetName(message.OptionalVersion1.OptionalUeRelatedConfiguration), IeUeRelatedConfiguration.GetValueText(message.OptionalVersion1.OptionalUeRelatedConfiguration));
                        IeUeRelatedConfiguration.FormatIE(message.OptionalVersion1.OptionalUeRelatedConfiguration, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDownlinkDedicatedConfiguration typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDownlinkDedicatedConfiguration;
            bool retval = false;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }

    }
}
