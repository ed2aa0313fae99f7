namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;

    #region Formatting
    /// <summary>
    /// IePuschTxVer23
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePuschTxVer23
    {
        /// <summary>
        /// Format IePuschTxVer23
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer23 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AckState", string.Format("0x{0:X}", Tables.AckCqiRiAckStateTable.Lookup(ie.AckState)));
            formatData.AddField("CqiState", string.Format("0x{0:X}", Tables.AckCqiRiAckStateTable.Lookup(ie.CqiState)));
            formatData.AddField("RiState", string.Format("0x{0:X}", Tables.AckCqiRiAckStateTable.Lookup(ie.RiState)));
            formatData.AddField("FrequencyHopping", string.Format("0x{0:X}", Tables.FrequencyHoppingTable.Lookup(ie.FrequencyHopping)));
            formatData.AddField("", ie.RedundancyVersion);
            formatData.AddField("", string.Format("0x{0:X}", Tables.MirrorHoppingTable.Lookup(ie.MirrorHopping)));
            formatData.AddField("", ie.CyclicShiftOfDmrsSymbolsSlot0);
            formatData.AddField("", ie.CyclicShiftOfDmrsSymbolsSlot1);
            formatData.AddField("", ie.DmrsRootSlot0);
            formatData.AddField("", string.Format("0x{0:X}", ie.UeSrsOn));
            formatData.AddField("", ie.DmrsRootSlot1);
            formatData.AddField("", ie.StartResourceBlockRbForSlot0);
            formatData.AddField("", ie.StartResourceBlockRbForSlot1);
            formatData.AddField("NumberOfRb", ie.NumberOfRb);
            formatData.AddField("", ie.PuschTbSizeInBytes);
            formatData.AddField("", ie.NumAckBits);
            formatData.AddField("", ie.AckPayload);
            formatData.AddField("RateMatchedAckBits", ie.RateMatchedAckBits);
            formatData.AddField("NumRiBits", ie.NumRiBits);
            formatData.AddField("RiPayload", ie.RiPayload);
            formatData.AddField("", ie.RateMatchedRiBits);
            formatData.AddField("", string.Format("0x{0:X}", Tables.LtePuschModOrderTable.Lookup(ie.PuschModOrder)));
            formatData.AddField("", ie.PuschDigitalGain_dB);
            formatData.AddField("", string.Format("0x{0:X}", ie.SrsOccasion));
            formatData.AddField("", ie.RetransmissionIndex);
            formatData.AddField("", ie.PuschTransmitPower_dBm);
            formatData.AddField("", ie.NumCqiBits);
            formatData.AddField("", ie.RateMatchedCqiBits);
            formatData.AddField("", ie.CqiPayload1);
            formatData.AddField("CqiPayload2", ie.CqiPayload2);
            formatData.AddField("", ie.CqiPayload3);
            formatData.AddField("", ie.CqiPayload4);
            formatData.AddField("", ie.TxResampler);
        }

        /// <summary>
        /// Return the value text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer23 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer23 ie)
        {
            return "Lte Pusch Tx Params";
        }
    }
    #endregion
}
