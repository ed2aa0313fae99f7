namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Text.Internal;
    using global::NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePuschTxVer25
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer25 ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            string fieldValue = string.Empty;
            fieldValue = string.Format(@"{0}", AckCqiRiAckStateTable.Lookup(ie.AckState));
            formatData.AddField(@"ACK State", fieldValue);
            string fieldValue1 = string.Empty;
            fieldValue1 = string.Format(@"{0}", AckCqiRiAckStateTable.Lookup(ie.CqiState));
            formatData.AddField(@"CQI State", fieldValue1);
            string fieldValue2 = string.Empty;
            fieldValue2 = string.Format(@"{0}", AckCqiRiAckStateTable.Lookup(ie.RiState));
            formatData.AddField(@"RI State", fieldValue2);
            string fieldValue6 = string.Empty;
            fieldValue6 = string.Format(@"{0}", FrequencyHoppingTable.Lookup(ie.FrequencyHopping));
            formatData.AddField(@"Frequency Hopping", fieldValue6);
            formatData.AddField(@"Redundancy Version", ie.RedundancyVersion);
            string fieldValue7 = string.Empty;
            fieldValue7 = string.Format(@"{0}", MirrorHoppingTable.Lookup(ie.MirrorHopping));
            formatData.AddField(@"Normal or Mirror Hopping", fieldValue7);
            formatData.AddField(@"Cyclic Shift of DMRS Symbols Slot 0", ie.CyclicShiftOfDmrsSymbolsSlot0);
            formatData.AddField(@"Cyclic Shift of DMRS Symbols Slot 1", ie.CyclicShiftOfDmrsSymbolsSlot1);
            formatData.AddField(@"DMRS Root Slot 0", ie.DmrsRootSlot0);
            string fieldValue3 = string.Empty;
            fieldValue3 = string.Format(@"{0}", ie.UeSrsOn);
            formatData.AddField(@"UE SRS On", fieldValue3);
            formatData.AddField(@"DMRS Root Slot 1", ie.DmrsRootSlot1);
            formatData.AddField(@"Start Resource Block RB for Slot 0", ie.StartResourceBlockRbForSlot0);
            formatData.AddField(@"Start Resource Block RB for Slot 1", ie.StartResourceBlockRbForSlot1);
            formatData.AddField(@"Number Of RB", ie.NumberOfRb);
            formatData.AddField(@"PUSCH TB Size in Bytes", ie.PuschTbSizeInBytes);
            formatData.AddField(@"Num ACK Bits", ie.NumAckBits);
            formatData.AddField(@"ACK Payload", ie.AckPayload);
            formatData.AddField(@"Rate Matched ACK Bits", ie.RateMatchedAckBits);
            formatData.AddField(@"Num RI Bits", ie.NumRiBits);
            formatData.AddField(@"Rate Matched RI Bits", ie.RateMatchedRiBits);
            string fieldValue5 = string.Empty;
            fieldValue5 = string.Format(@"{0}", LtePuschModOrderTable.Lookup(ie.PuschModOrder));
            formatData.AddField(@"PUSCH Modulation Order", fieldValue5);
            formatData.AddField(@"RI Payload", ie.RiPayload);
            formatData.AddField(@"PUSCH Digital Gain - dB", ie.PuschDigitalGain_dB);
            string fieldValue4 = string.Empty;
            fieldValue4 = string.Format(@"{0}", ie.SrsOccasion);
            formatData.AddField(@"SRS Occasion", fieldValue4);
            formatData.AddField(@"Retransmission Index", ie.RetransmissionIndex);
            formatData.AddField(@"PUSCH Transmit Power - dBm", ie.PuschTransmitPower_dBm);
            formatData.AddField(@"Num CQI Bits", ie.NumCqiBits);
            formatData.AddField(@"Rate Matched CQI Bits", ie.RateMatchedCqiBits);
            formatData.AddField(@"CQI Payload 1", ie.CqiPayload1);
            formatData.AddField(@"CQI Payload 2", ie.CqiPayload2);
            formatData.AddField(@"CQI Payload 3", ie.CqiPayload3);
            formatData.AddField(@"CQI Payload 4", ie.CqiPayload4);
            formatData.AddField(@"Tx Resampler", ie.TxResampler);
            #endregion Fields
        }
        
        
        /// <summary>
        /// Gets this instance of <see cref="IePuschTxVer25"/> value as string.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IePuschTxVer25"/>.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer25 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of <see cref="IePuschTxVer25"/> type.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IePuschTxVer25"/>.</param>
        /// <returns>The name of information element formatted as string.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer25 ie)
        {
            return @"Qualcomm LTE PUSCH Tx";
        }
    }
}
