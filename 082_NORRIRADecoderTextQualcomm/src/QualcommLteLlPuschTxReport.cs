using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class implements formatting of QualcommLteLlPuschTxReport.
    /// </summary>
    [MessageAttribute(MessageIdentity.QUALCOMM_LTE_LL_PUSCH_TX_REPORT)]	//LTE uplink (tx) data
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LL1 PUSCH Tx Report")]
    public static class QualcommLteLlPuschTxReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschTxReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Version", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                if (null == message.OptionalKnownVersion)
                {
                    return;
                }

                formatData.AddField("Serving Cell Id", message.OptionalKnownVersion.ServingCellId);
                formatData.AddField("Number of Records", message.OptionalKnownVersion.NumberOfRecords);
                formatData.AddField("Dispatch SFN:SF", message.OptionalKnownVersion.DispatchSfnSf);

                string tmpArrayName = string.Empty;
                if (null == message.OptionalKnownVersion.OptionalRecords)
                {
                    return;
                }

                formatData.BeginArray("Records", string.Empty);

                foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement record in message.OptionalKnownVersion.OptionalRecords)
                {
                    formatData.BeginArrayItem(tmpArrayName);

                    formatData.AddField("Subframe (SFN:SF)", record.CurrentSfnSf);
                    formatData.AddField("Coding rate", record.CodingRateData);

                    if (null != record.OptionalLTFOUR)
                    {
                        string tmpValueString = string.Empty;

                        tmpValueString = string.Format("{0}", 
                                                       AckCqiRiAckStateTable.Lookup(record.OptionalLTFOUR.AckState));
                        formatData.AddField("Ack state", tmpValueString);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}", 
                                                       AckCqiRiAckStateTable.Lookup(record.OptionalLTFOUR.CqiState));
                        formatData.AddField("Cqi state", tmpValueString);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}", 
                                                       AckCqiRiAckStateTable.Lookup(record.OptionalLTFOUR.RiState));
                        formatData.AddField("Ri state", tmpValueString);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}", 
                                                       FrequencyHoppingTable.Lookup(record.OptionalLTFOUR.FrequencyHopping));
                        formatData.AddField("Frequency hopping", tmpValueString);

                        formatData.AddField("Retransmission index", record.OptionalLTFOUR.RetransmissionIndex);
                        formatData.AddField("Cyclic Shift of Dmrs Symbols Slot 0", record.OptionalLTFOUR.CyclicShiftOfDmrsSymbolsSlot0);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}", 
                                                       MirrorHoppingTable.Lookup(record.OptionalLTFOUR.MirrorHopping));
                        formatData.AddField("Mirror hopping", tmpValueString);

                        formatData.AddField("Redundancy version", record.OptionalLTFOUR.RedundancyVersion);
                        formatData.AddField("Cyclic Shift of Dmrs Symbols Slot 1", record.OptionalLTFOUR.CyclicShiftOfDmrsSymbolsSlot1);
                        formatData.AddField("Dmrs Root Slot 0", record.OptionalLTFOUR.DmrsRootSlot0);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}", 
                                                       record.OptionalLTFOUR.UeSrsOn);
                        formatData.AddField("Ue Srs On", tmpValueString);

                        formatData.AddField("Dmrs Root Slot 1", record.OptionalLTFOUR.DmrsRootSlot1);
                        formatData.AddField("Start Resourse Block (RB) for Slot 0", record.OptionalLTFOUR.StartResourceBlockRbForSlot0);
                        formatData.AddField("Start Resourse Block (RB) for Slot 1", record.OptionalLTFOUR.StartResourceBlockRbForSlot1);
                        formatData.AddField("Number of Resourse Block (RB)", record.OptionalLTFOUR.NumberOfRb);
                        formatData.AddField("PUSCH transport block (TB) size in bytes", record.OptionalLTFOUR.PuschTbSizeInBytes);
                        formatData.AddField("Number of ACK bits", record.OptionalLTFOUR.NumAckBits);
                        formatData.AddField("Ack Payload", record.OptionalLTFOUR.AckPayload);
                        formatData.AddField("Rate matched ACK bits", record.OptionalLTFOUR.RateMatchedAckBits);
                        formatData.AddField("Number of RI bits", record.OptionalLTFOUR.NumRiBits);
                        formatData.AddField("RI payload", record.OptionalLTFOUR.RiPayload);
                        formatData.AddField("Rate matched RI bits", record.OptionalLTFOUR.RateMatchedRiBits);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}", 
                                                       LtePuschModOrderTable.Lookup(record.OptionalLTFOUR.PuschModOrder));
                        formatData.AddField("PUSCH Mod order", tmpValueString);

                        formatData.AddField("PUSCH Digital Gain (dB)", record.OptionalLTFOUR.PuschDigitalGain_dB);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}", 
                                                       record.OptionalLTFOUR.SrsOccasion);
                        formatData.AddField("Srs Occasion", tmpValueString);

                        formatData.AddField("PUSCH txpower", record.OptionalLTFOUR.PuschTransmitPower_dBm);
                        formatData.AddField("Number of CQI bits", record.OptionalLTFOUR.NumCqiBits);
                        formatData.AddField("Rate matched CQI bits", record.OptionalLTFOUR.RateMatchedCqiBits);
                        formatData.AddField("Cqi Payload 1", record.OptionalLTFOUR.CqiPayload1);
                        formatData.AddField("Cqi Payload 2", record.OptionalLTFOUR.CqiPayload2);
                        formatData.AddField("Cqi Payload 3", record.OptionalLTFOUR.CqiPayload3);

                        if (null != record.OptionalLTFOUR.OptionalVersion3OrHigher)
                        {
                            formatData.AddField("Tx Rotator Q28", record.OptionalLTFOUR.OptionalVersion3OrHigher.TxRotatorQ28);
                            if (null != record.OptionalLTFOUR.OptionalVersion3OrHigher.OptionalVersion4OrHigher)
                            {
                                formatData.AddField("Tx Resampler", record.OptionalLTFOUR.OptionalVersion3OrHigher.OptionalVersion4OrHigher.TxResampler);
                                formatData.AddField("Txpll Freq Error Q6", record.OptionalLTFOUR.OptionalVersion3OrHigher.OptionalVersion4OrHigher.TxFreqErrorQ6);
                                formatData.AddField("Txpll DL Freq Error Q6", record.OptionalLTFOUR.OptionalVersion3OrHigher.OptionalVersion4OrHigher.TxPllDlFreqErrorQ6);
                                formatData.AddField("Txpll FCW int Q2", record.OptionalLTFOUR.OptionalVersion3OrHigher.OptionalVersion4OrHigher.TxPllFcwInt);
                                formatData.AddField("Txpll FCW frac", record.OptionalLTFOUR.OptionalVersion3OrHigher.OptionalVersion4OrHigher.TxPllFcwFrac);
                            }
                        }
                    }
                    // LT22GTFOUR
                    if (null != record.OptionalLT22GTFOUR)
                    {
                        string tmpValueString = string.Empty;

                        tmpValueString = string.Format("{0}",
                                                       AckCqiRiAckStateTable.Lookup(record.OptionalLT22GTFOUR.AckState));
                        formatData.AddField("Ack state", tmpValueString);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}",
                                                       AckCqiRiAckStateTable.Lookup(record.OptionalLT22GTFOUR.CqiState));
                        formatData.AddField("Cqi state", tmpValueString);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}",
                                                       AckCqiRiAckStateTable.Lookup(record.OptionalLT22GTFOUR.RiState));
                        formatData.AddField("Ri state", tmpValueString);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}",
                                                       FrequencyHoppingTable.Lookup(record.OptionalLT22GTFOUR.FrequencyHopping));
                        formatData.AddField("Frequency hopping", tmpValueString);

                        formatData.AddField("Redundancy version", record.OptionalLT22GTFOUR.RedundancyVersion);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}",
                                                       MirrorHoppingTable.Lookup(record.OptionalLT22GTFOUR.MirrorHopping));
                        formatData.AddField("Mirror hopping", tmpValueString);

                        formatData.AddField("Cyclic Shift of Dmrs Symbols Slot 0", record.OptionalLT22GTFOUR.CyclicShiftOfDmrsSymbolsSlot0);
                        formatData.AddField("Cyclic Shift of Dmrs Symbols Slot 1", record.OptionalLT22GTFOUR.CyclicShiftOfDmrsSymbolsSlot1);
                        formatData.AddField("Dmrs Root Slot 0", record.OptionalLT22GTFOUR.DmrsRootSlot0);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}",
                                                       record.OptionalLT22GTFOUR.UeSrsOn);
                        formatData.AddField("Ue Srs On", tmpValueString);

                        formatData.AddField("Dmrs Root Slot 1", record.OptionalLT22GTFOUR.DmrsRootSlot1);
                        formatData.AddField("Start Resourse Block (RB) for Slot 0", record.OptionalLT22GTFOUR.StartResourceBlockRbForSlot0);
                        formatData.AddField("Start Resourse Block (RB) for Slot 1", record.OptionalLT22GTFOUR.StartResourceBlockRbForSlot1);
                        formatData.AddField("Number of Resourse Block (RB)", record.OptionalLT22GTFOUR.NumberOfRb);
                        formatData.AddField("PUSCH transport block (TB) size in bytes", record.OptionalLT22GTFOUR.PuschTbSizeInBytes);
                        formatData.AddField("Number of ACK bits", record.OptionalLT22GTFOUR.NumAckBits);
                        formatData.AddField("Ack Payload", record.OptionalLT22GTFOUR.AckPayload);
                        formatData.AddField("Rate matched ACK bits", record.OptionalLT22GTFOUR.RateMatchedAckBits);
                        formatData.AddField("Number of RI bits", record.OptionalLT22GTFOUR.NumRiBits);
                        formatData.AddField("RI payload", record.OptionalLT22GTFOUR.RiPayload);
                        formatData.AddField("Rate matched RI bits", record.OptionalLT22GTFOUR.RateMatchedRiBits);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}",
                                                       LtePuschModOrderTable.Lookup(record.OptionalLT22GTFOUR.PuschModOrder));
                        formatData.AddField("PUSCH Mod order", tmpValueString);

                        formatData.AddField("PUSCH Digital Gain (dB)", record.OptionalLT22GTFOUR.PuschDigitalGain_dB);

                        tmpValueString = string.Empty;
                        tmpValueString = string.Format("{0}",
                                                       record.OptionalLT22GTFOUR.SrsOccasion);
                        formatData.AddField("Srs Occasion", tmpValueString);

                        formatData.AddField("Retransmission index", record.OptionalLT22GTFOUR.RetransmissionIndex);

                        if (null != record.OptionalLT22GTFOUR.OptionalVer6)
                        {
                            formatData.AddField("PUSCH txpower", record.OptionalLT22GTFOUR.OptionalVer6.PuschTransmitPower_dBm);
                            formatData.AddField("Number of CQI bits", record.OptionalLT22GTFOUR.OptionalVer6.NumCqiBits);
                            formatData.AddField("Rate matched CQI bits", record.OptionalLT22GTFOUR.OptionalVer6.RateMatchedCqiBits);
                            formatData.AddField("Cqi Payload 1", record.OptionalLT22GTFOUR.OptionalVer6.CqiPayload1);
                            formatData.AddField("Cqi Payload 2", record.OptionalLT22GTFOUR.OptionalVer6.CqiPayload2);
                            formatData.AddField("Cqi Payload 3", record.OptionalLT22GTFOUR.OptionalVer6.CqiPayload3);

                            formatData.AddField("Tx Resampler", record.OptionalLT22GTFOUR.OptionalVer6.TxResampler);
                        }

                        if (null != record.OptionalLT22GTFOUR.OptionalVer22)
                        {
                            formatData.AddField("PUSCH txpower", record.OptionalLT22GTFOUR.OptionalVer22.PuschTransmitPower_dBm);
                            formatData.AddField("Number of CQI bits", record.OptionalLT22GTFOUR.OptionalVer22.NumCqiBits);
                            formatData.AddField("Rate matched CQI bits", record.OptionalLT22GTFOUR.OptionalVer22.RateMatchedCqiBits);
                            formatData.AddField("Cqi Payload 1", record.OptionalLT22GTFOUR.OptionalVer22.CqiPayload1);
                            formatData.AddField("Cqi Payload 2", record.OptionalLT22GTFOUR.OptionalVer22.CqiPayload2);
                            formatData.AddField("Cqi Payload 3", record.OptionalLT22GTFOUR.OptionalVer22.CqiPayload3);
                            formatData.AddField("Cqi Payload 4", record.OptionalLT22GTFOUR.OptionalVer22.CqiPayload4);

                            formatData.AddField("Tx Resampler", record.OptionalLT22GTFOUR.OptionalVer22.TxResampler);
                        }
                    }
                    if (null != record.OptionalVer23)
                    {
                        formatData.BeginIE(IePuschTxVer23.GetName(record.OptionalVer23.puschTxVer23),
                                            IePuschTxVer23.GetValueText(record.OptionalVer23.puschTxVer23));
                        IePuschTxVer23.FormatIE(record.OptionalVer23.puschTxVer23, formatData, context);
                        formatData.EndIE();
                    }
                    if (null != record.OptionalVer25)
                    {
                        formatData.BeginIE(IePuschTxVer25.GetName(record.OptionalVer25.puschTxVer25),
                                            IePuschTxVer25.GetValueText(record.OptionalVer25.puschTxVer25));
                        IePuschTxVer25.FormatIE(record.OptionalVer25.puschTxVer25, formatData, context);
                        formatData.EndIE();
                    }
                    if (null != record.OptionalVer41)
                    {
                        formatData.BeginIE(IePuschTxVer41.GetName(record.OptionalVer41.puschTxVer41),
                                           IePuschTxVer41.GetValueText(record.OptionalVer41.puschTxVer41));
                        IePuschTxVer41.FormatIE(record.OptionalVer41.puschTxVer41, formatData, context);
                        formatData.EndIE();
                    }
                    if (null != record.OptionalVer42)
                    {
                        formatData.BeginIE(IePuschTxVer42.GetName(record.OptionalVer42.puschTxVer42),
                                           IePuschTxVer42.GetValueText(record.OptionalVer42.puschTxVer42));
                        IePuschTxVer42.FormatIE(record.OptionalVer42.puschTxVer42, formatData, context);
                        formatData.EndIE();
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Format the message.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschTxReport; if (msg != null) { FormatMessage(msg, formatData, context); return true; }

            return false;
        }
    }
}
