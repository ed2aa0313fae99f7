using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{

    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePuschTxVer42
    {
        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of FormatIE
        /// </summary>
        /// <param name="formatData"></param>
        /// <param name="ie"></param>
        /// <param name="context">the context parameter is used when the IDecodedIE is also an NORRIRA.Decoder.Framework.Text.IeDecodedEvent or NORRIRA.Decoder.Framework.Text.IeDecodedMessage</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer42 ie, FormatData formatData, TextDecoderContext context)
        {
            String strcarrierindextwobits = String.Empty;
            strcarrierindextwobits =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.CarrierIndexTwoBitsTable.Lookup(ie.CarrierIndexTwoBits));

            formatData.AddField("Carrier Index Two Bits", strcarrierindextwobits);

            String strackstate1 = String.Empty;
            strackstate1 =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckCqiRiAckStateTable.Lookup(ie.AckState));

            formatData.AddField("Ack State", strackstate1);

            String strackstate = String.Empty;
            strackstate =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckCqiRiAckStateTable.Lookup(ie.CqiState));

            formatData.AddField("Cqi State", strackstate);
            String strristate= String.Empty;
            strristate =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckCqiRiAckStateTable.Lookup(ie.RiState));

            formatData.AddField("Ri State", strristate);

            String strfrequencyhopping = String.Empty;
            strfrequencyhopping =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.FrequencyHoppingTable.Lookup(ie.FrequencyHopping));

            formatData.AddField("Frequency Hopping", strfrequencyhopping);

            // Register - "Redundancy_Version"
            formatData.AddField("Redundancy Version", ie.RedundancyVersion);

            String strmirrorhopping = String.Empty;
            strmirrorhopping =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.MirrorHoppingTable.Lookup(ie.MirrorHopping));

            formatData.AddField("Mirror Hopping", strmirrorhopping);

            //"Cyclic_Shift_Of_DMRS_Symbols_Slot0"
            formatData.AddField("Cyclic Shift Of DMRS Symbols Slot0", ie.CyclicShiftOfDmrsSymbolsSlot0);

            //"Cyclic_Shift_Of_DMRS_Symbols_Slot1"
            formatData.AddField("Cyclic Shift Of DMRS Symbols Slot1", ie.CyclicShiftOfDmrsSymbolsSlot1);

            formatData.AddField("DMRS_Root_Slot0", ie.DmrsRootSlot0);

            String strueSrsOn_e = String.Empty;
            strueSrsOn_e =   String.Format("({0})", ie.UeSrsOn);// Parameter for Enum
            formatData.AddField("Ue SrsOn e", strueSrsOn_e);

            formatData.AddField("DMRS_Root_Slot1", ie.DmrsRootSlot1);

            // Register - "Start_Resource_Block_RB"
            formatData.AddField("Start Resource Block RB For Slot 0", ie.StartResourceBlockRbForSlot0);

            // Register - "Start_Resource_Block_RB"
            formatData.AddField("Start Resource Block RB For Slot 1", ie.StartResourceBlockRbForSlot1);

            formatData.AddField("Number Of RB", ie.NumberOfRb);

            formatData.AddField("PuschTbSizeInBytes", ie.PuschTbSizeInBytes);

            // Register - "Rate_matched_ACK_bits"
            formatData.AddField("RateMatched AckBits", ie.RateMatchedAckBits);

            formatData.AddField("Ack Payload", ie.AckPayload);

            // Register - "AckNakInpL0"
            formatData.AddField("AckNakInpL0", ie.AckNakInpL0);
           
            // Register - "AckNakInpL1"
            formatData.AddField("AckNakInpL1", ie.AckNakInpL1);

            formatData.AddField("NumRiBits", ie.NumRiBits);

            formatData.AddField("RI Payload", ie.RiPayload);

            // Register - "Rate_matched_RI_bits"
            formatData.AddField("RateMatched RiBits", ie.RateMatchedRiBits);

            String strpuschmodorder = String.Empty;
            strpuschmodorder =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.LtePuschModOrderTable.Lookup(ie.PuschModOrder));
            formatData.AddField("Pusch Mod Order", strpuschmodorder);

            // Register - "TxScaling"
            formatData.AddField("PuschDigitalGain_dB", ie.PuschDigitalGain_dB);

            String strsrsOccasion_e = String.Empty;
            strsrsOccasion_e =   String.Format("({0})", ie.SrsOccasion);// Parameter for Enum
            formatData.AddField("SRS Occasion e", strsrsOccasion_e);

            //"Retransmission_Index"
            formatData.AddField("RetransmissionIndex", ie.RetransmissionIndex);

            // Register - "Pusch_TransmitPower_dBm"
            formatData.AddField("Pusch_TransmitPower_dBm", ie.PuschTransmitPower_dBm);

            formatData.AddField("NumCqiBits", ie.NumCqiBits);

            // Register - "Rate_matched_CQI_bits"
            formatData.AddField("RateMatched CqiBits", ie.RateMatchedCqiBits);

            //"CQI_Payload1"
            formatData.AddField("CQI Payload 1", ie.CqiPayload1);

            //"CQI_Payload2"
            formatData.AddField("CQI Payload 2", ie.CqiPayload2);

            //"CQI_Payload3"
            formatData.AddField("CQI Payload 3", ie.CqiPayload3);

            //"CQI_Payload4"
            formatData.AddField("CQI Payload 4", ie.CqiPayload4);

            //"CQI_Payload5"
            formatData.AddField("CQI Payload 5", ie.CqiPayload5);

            //"CQI_Payload6"
            formatData.AddField("CQI Payload 6", ie.CqiPayload6);

            //"CQI_Payload7"
            formatData.AddField("CQI Payload 7", ie.CqiPayload7);

            // Register - "tx_resampler"
            formatData.AddField(" TxResampler Register", ie.TxResampler);
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetValueText
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer42 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetName
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer42 ie)
        {
            return "PUSCH Tx";
        }
    }
}
