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
    public static class IePuschTxVer41
    {
        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of FormatIE
        /// </summary>
        /// <param name="formatData"></param>
        /// <param name="ie"></param>
        /// <param name="context">the context parameter is used when the IDecodedIE is also an NORRIRA.Decoder.Framework.Text.IeDecodedEvent or NORRIRA.Decoder.Framework.Text.IeDecodedMessage</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer41 ie, FormatData formatData, TextDecoderContext context)
        {
            String stracktranslation = String.Empty;
            stracktranslation =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckCqiRiAckStateTable.Lookup(ie.AckState));

            formatData.AddField("Ack Translation", stracktranslation);
            String strcqitranslation = String.Empty;
            strcqitranslation =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckCqiRiAckStateTable.Lookup(ie.CqiState));

            formatData.AddField("Cqi Translation", strcqitranslation);

            String strristate = String.Empty;
            strristate =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckCqiRiAckStateTable.Lookup(ie.RiState));

            formatData.AddField("RI State", strristate);

            String strfrequencyhopping = String.Empty;
            strfrequencyhopping =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.FrequencyHoppingTable.Lookup(ie.FrequencyHopping));

            formatData.AddField("Frequency Hopping", strfrequencyhopping);

            // Register - "Redundancy_Version"
            formatData.AddField("Redundancy Version", ie.RedundancyVersion);

            String strmirrorhopping = String.Empty;
            strmirrorhopping =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.MirrorHoppingTable.Lookup(ie.MirrorHopping));

            formatData.AddField("Mirror Hopping", strmirrorhopping);

            formatData.AddField("Cyclic_Shift_Of_DMRS_Symbols_Slot0", ie.CyclicShiftOfDmrsSymbolsSlot0);

            formatData.AddField("Cyclic_Shift_Of_DMRS_Symbols_Slot1", ie.CyclicShiftOfDmrsSymbolsSlot1);

            formatData.AddField("DMRS_Root_Slot0", ie.DmrsRootSlot0);

            String strueSrsOn_e = String.Empty;
            strueSrsOn_e =   String.Format("({0})", ie.UeSrsOn);// Parameter for Enum
            formatData.AddField("Ue SrsOn e", strueSrsOn_e);

            formatData.AddField("DMRS_Root_Slot1", ie.DmrsRootSlot1);

            // Register - "Start_Resource_Block_RB"
            formatData.AddField("Start Resource Block RB For Slot 0", ie.StartResourceBlockRbForSlot0);

            // Register - "Start_Resource_Block_RB"
            formatData.AddField("Start Resource Block RB For Slot 1", ie.StartResourceBlockRbForSlot1);

            formatData.AddField("NumberOfRb", ie.NumberOfRb);

            formatData.AddField("PUSCH Tb Size In Bytes", ie.PuschTbSizeInBytes);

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
            formatData.AddField("Pusch_Mod_Order", strpuschmodorder);

            // Register - "TxScaling"
            formatData.AddField("PuschDigitalGain_dB", ie.PuschDigitalGain_dB);

            String strsrsOccasion = String.Empty;
            strsrsOccasion =   String.Format("({0})", ie.SrsOccasion);
            formatData.AddField("SRS Occasion", strsrsOccasion);

            formatData.AddField("RetransmissionIndex", ie.RetransmissionIndex);

            // Register - "Pusch_TransmitPower_dBm"
            formatData.AddField("Pusch_TransmitPower_dBm", ie.PuschTransmitPower_dBm);

            formatData.AddField("NumCqiBits", ie.NumCqiBits);

            // Register - "Rate_matched_CQI_bits"
            formatData.AddField("RateMatched CqiBits", ie.RateMatchedCqiBits);

            formatData.AddField("CQI Payload 1", ie.CqiPayload1);
           
            formatData.AddField("CQI Payload 2", ie.CqiPayload2);
           
            formatData.AddField("CQI Payload 3", ie.CqiPayload3);
           
            formatData.AddField("CQI Payload 4", ie.CqiPayload4);
           
            formatData.AddField("CQI Payload 5", ie.CqiPayload5);
           
            formatData.AddField("CQI Payload 6", ie.CqiPayload6);

            formatData.AddField("CQI Payload 7", ie.CqiPayload7);

            // Register - "tx_resampler"
            formatData.AddField(" TxResampler Register", ie.TxResampler);
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetValueText
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer41 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetName
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTxVer41 ie)
        {
            return "PUSCH Tx";
        }
    }
}
