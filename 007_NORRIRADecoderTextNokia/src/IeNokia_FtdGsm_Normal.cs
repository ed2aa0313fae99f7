using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Extension methods for decoding TDMA IE IeNokia_FtdGsm_Normal into text format.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokia_FtdGsm_Normal
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_Normal ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalRegGalsaren != null) { formatData.BeginIE("Optional_reg_galsaren", ie.OptionalRegGalsaren.GetValueText()); ie.OptionalRegGalsaren.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRegMnc != null) { formatData.BeginIE("Optional_reg_mnc", ie.OptionalRegMnc.GetValueText()); ie.OptionalRegMnc.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalLac != null) { formatData.BeginIE("Optional_lac", ie.OptionalLac.GetValueText()); ie.OptionalLac.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalCellId != null) { formatData.BeginIE("Optional_cell_id", ie.OptionalCellId.GetValueText()); ie.OptionalCellId.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalCarrier != null) { formatData.BeginIE("Optional_Carrier", ie.OptionalCarrier.GetValueText()); ie.OptionalCarrier.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBsic != null) { formatData.BeginIE("Optional_bsic", ie.OptionalBsic.GetValueText()); ie.OptionalBsic.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalCurrBand != null) { formatData.BeginIE("Optional_currBand", ie.OptionalCurrBand.GetValueText()); ie.OptionalCurrBand.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalChanType != null) { formatData.BeginIE("Optional_chan_type", ie.OptionalChanType.GetValueText()); ie.OptionalChanType.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalTimeslot != null) { formatData.BeginIE("Optional_Timeslot", ie.OptionalTimeslot.GetValueText()); ie.OptionalTimeslot.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalHopping != null) { formatData.BeginIE("Optional_Hopping", ie.OptionalHopping.GetValueText()); ie.OptionalHopping.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalHoppingCh != null) { formatData.BeginIE("Optional_hopping_ch", ie.OptionalHoppingCh.GetValueText()); ie.OptionalHoppingCh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalMaio != null) { formatData.BeginIE("Optional_maio", ie.OptionalMaio.GetValueText()); ie.OptionalMaio.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalHsn != null) { formatData.BeginIE("Optional_hsn", ie.OptionalHsn.GetValueText()); ie.OptionalHsn.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalCellBarInd != null) { formatData.BeginIE("Optional_cell_bar_ind", ie.OptionalCellBarInd.GetValueText()); ie.OptionalCellBarInd.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalTxLevel != null) { formatData.BeginIE("Optional_tx_level", ie.OptionalTxLevel.GetValueText()); ie.OptionalTxLevel.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevelFull != null) { formatData.BeginIE("Optional_rx_level_full", ie.OptionalRxLevelFull.GetValueText()); ie.OptionalRxLevelFull.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevelSub != null) { formatData.BeginIE("Optional_rx_level_sub", ie.OptionalRxLevelSub.GetValueText()); ie.OptionalRxLevelSub.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxQualFull != null) { formatData.BeginIE("Optional_rx_qual_full", ie.OptionalRxQualFull.GetValueText()); ie.OptionalRxQualFull.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxQualSub != null) { formatData.BeginIE("Optional_rx_qual_sub", ie.OptionalRxQualSub.GetValueText()); ie.OptionalRxQualSub.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1 != null) { formatData.BeginIE("Optional_C1", ie.OptionalC1.GetValueText()); ie.OptionalC1.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2 != null) { formatData.BeginIE("Optional_C2", ie.OptionalC2.GetValueText()); ie.OptionalC2.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRlt != null) { formatData.BeginIE("Optional_rlt", ie.OptionalRlt.GetValueText()); ie.OptionalRlt.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalTa != null) { formatData.BeginIE("Optional_ta", ie.OptionalTa.GetValueText()); ie.OptionalTa.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalDtx != null) { formatData.BeginIE("Optional_dtx", ie.OptionalDtx.GetValueText()); ie.OptionalDtx.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcch != null) { formatData.BeginIE("Optional_Bcch", ie.OptionalBcch.GetValueText()); ie.OptionalBcch.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN1 != null) { formatData.BeginIE("Optional_bcch_N1", ie.OptionalBcchN1.GetValueText()); ie.OptionalBcchN1.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N1 != null) { formatData.BeginIE("Optional_rx_level_n1", ie.OptionalRxLevel_N1.GetValueText()); ie.OptionalRxLevel_N1.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N1 != null) { formatData.BeginIE("Optional_C1_N1", ie.OptionalC1N1.GetValueText()); ie.OptionalC1N1.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N1 != null) { formatData.BeginIE("Optional_C2_N1", ie.OptionalC2N1.GetValueText()); ie.OptionalC2N1.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN2 != null) { formatData.BeginIE("Optional_bcch_N2", ie.OptionalBcchN2.GetValueText()); ie.OptionalBcchN2.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N2 != null) { formatData.BeginIE("Optional_rx_level_n2", ie.OptionalRxLevel_N2.GetValueText()); ie.OptionalRxLevel_N2.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N2 != null) { formatData.BeginIE("Optional_C1_N2", ie.OptionalC1N2.GetValueText()); ie.OptionalC1N2.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N2 != null) { formatData.BeginIE("Optional_C2_N2", ie.OptionalC2N2.GetValueText()); ie.OptionalC2N2.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN3 != null) { formatData.BeginIE("Optional_bcch_N3", ie.OptionalBcchN3.GetValueText()); ie.OptionalBcchN3.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N3 != null) { formatData.BeginIE("Optional_rx_level_n3", ie.OptionalRxLevel_N3.GetValueText()); ie.OptionalRxLevel_N3.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N3 != null) { formatData.BeginIE("Optional_C1_N3", ie.OptionalC1N3.GetValueText()); ie.OptionalC1N3.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N3 != null) { formatData.BeginIE("Optional_C2_N3", ie.OptionalC2N3.GetValueText()); ie.OptionalC2N3.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN4 != null) { formatData.BeginIE("Optional_bcch_N4", ie.OptionalBcchN4.GetValueText()); ie.OptionalBcchN4.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N4 != null) { formatData.BeginIE("Optional_rx_level_n4", ie.OptionalRxLevel_N4.GetValueText()); ie.OptionalRxLevel_N4.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N4 != null) { formatData.BeginIE("Optional_C1_N4", ie.OptionalC1N4.GetValueText()); ie.OptionalC1N4.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N4 != null) { formatData.BeginIE("Optional_C2_N4", ie.OptionalC2N4.GetValueText()); ie.OptionalC2N4.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN5 != null) { formatData.BeginIE("Optional_bcch_N5", ie.OptionalBcchN5.GetValueText()); ie.OptionalBcchN5.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N5 != null) { formatData.BeginIE("Optional_rx_level_n5", ie.OptionalRxLevel_N5.GetValueText()); ie.OptionalRxLevel_N5.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N5 != null) { formatData.BeginIE("Optional_C1_N5", ie.OptionalC1N5.GetValueText()); ie.OptionalC1N5.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N5 != null) { formatData.BeginIE("Optional_C2_N5", ie.OptionalC2N5.GetValueText()); ie.OptionalC2N5.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN6 != null) { formatData.BeginIE("Optional_bcch_N6", ie.OptionalBcchN6.GetValueText()); ie.OptionalBcchN6.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N6 != null) { formatData.BeginIE("Optional_rx_level_n6", ie.OptionalRxLevel_N6.GetValueText()); ie.OptionalRxLevel_N6.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N6 != null) { formatData.BeginIE("Optional_C1_N6", ie.OptionalC1N6.GetValueText()); ie.OptionalC1N6.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N6 != null) { formatData.BeginIE("Optional_C2_N6", ie.OptionalC2N6.GetValueText()); ie.OptionalC2N6.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN7 != null) { formatData.BeginIE("Optional_bcch_N7", ie.OptionalBcchN7.GetValueText()); ie.OptionalBcchN7.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N7 != null) { formatData.BeginIE("Optional_rx_level_n7", ie.OptionalRxLevel_N7.GetValueText()); ie.OptionalRxLevel_N7.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N7 != null) { formatData.BeginIE("Optional_C1_N7", ie.OptionalC1N7.GetValueText()); ie.OptionalC1N7.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N7 != null) { formatData.BeginIE("Optional_C2_N7", ie.OptionalC2N7.GetValueText()); ie.OptionalC2N7.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalBcchN8 != null) { formatData.BeginIE("Optional_bcch_N8", ie.OptionalBcchN8.GetValueText()); ie.OptionalBcchN8.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRxLevel_N8 != null) { formatData.BeginIE("Optional_rx_level_n8", ie.OptionalRxLevel_N8.GetValueText()); ie.OptionalRxLevel_N8.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC1N8 != null) { formatData.BeginIE("Optional_C1_N8", ie.OptionalC1N8.GetValueText()); ie.OptionalC1N8.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC2N8 != null) { formatData.BeginIE("Optional_C2_N8", ie.OptionalC2N8.GetValueText()); ie.OptionalC2N8.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC31Hyst != null) { formatData.BeginIE("Optional_c31_hyst", ie.OptionalC31Hyst.GetValueText()); ie.OptionalC31Hyst.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32Qual != null) { formatData.BeginIE("Optional_c32_qual", ie.OptionalC32Qual.GetValueText()); ie.OptionalC32Qual.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalCellReselOffset != null) { formatData.BeginIE("Optional_cell_resel_offset", ie.OptionalCellReselOffset.GetValueText()); ie.OptionalCellReselOffset.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalTempOffset != null) { formatData.BeginIE("Optional_temp_offset", ie.OptionalTempOffset.GetValueText()); ie.OptionalTempOffset.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPenaltyTime != null) { formatData.BeginIE("Optional_penalty_time", ie.OptionalPenaltyTime.GetValueText()); ie.OptionalPenaltyTime.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalEGprsSupport != null) { formatData.BeginIE("Optional_e_gprs_support", ie.OptionalEGprsSupport.GetValueText()); ie.OptionalEGprsSupport.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalEGprsPacketChannelRequest != null) { formatData.BeginIE("Optional_e_gprs_packet_channel_request", ie.OptionalEGprsPacketChannelRequest.GetValueText()); ie.OptionalEGprsPacketChannelRequest.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxlevAccMin != null) { formatData.BeginIE("Optional_gprs_rxlev_acc_min", ie.OptionalGprsRxlevAccMin.GetValueText()); ie.OptionalGprsRxlevAccMin.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCellReselHyst != null) { formatData.BeginIE("Optional_gprs_cell_resel_hyst", ie.OptionalGprsCellReselHyst.GetValueText()); ie.OptionalGprsCellReselHyst.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRaReselHyst != null) { formatData.BeginIE("Optional_ra_resel_hyst", ie.OptionalRaReselHyst.GetValueText()); ie.OptionalRaReselHyst.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalRandAccRestry != null) { formatData.BeginIE("Optional_rand_acc_restry", ie.OptionalRandAccRestry.GetValueText()); ie.OptionalRandAccRestry.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalTResel != null) { formatData.BeginIE("Optional_t_resel", ie.OptionalTResel.GetValueText()); ie.OptionalTResel.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCarrier != null) { formatData.BeginIE("Optional_gprs_carrier", ie.OptionalGprsCarrier.GetValueText()); ie.OptionalGprsCarrier.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxLevel != null) { formatData.BeginIE("Optional_gprs_rx_level", ie.OptionalGprsRxLevel.GetValueText()); ie.OptionalGprsRxLevel.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPriorClassServ != null) { formatData.BeginIE("Optional_prior_class_serv", ie.OptionalPriorClassServ.GetValueText()); ie.OptionalPriorClassServ.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32Serv != null) { formatData.BeginIE("Optional_c32_serv", ie.OptionalC32Serv.GetValueText()); ie.OptionalC32Serv.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCarrier1Neigh != null) { formatData.BeginIE("Optional_gprs_carrier_1_neigh", ie.OptionalGprsCarrier1Neigh.GetValueText()); ie.OptionalGprsCarrier1Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxlevel1Neigh != null) { formatData.BeginIE("Optional_gprs_rxlevel_1_neigh", ie.OptionalGprsRxlevel1Neigh.GetValueText()); ie.OptionalGprsRxlevel1Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPriorClass1Neigh != null) { formatData.BeginIE("Optional_prior_class_1_neigh", ie.OptionalPriorClass1Neigh.GetValueText()); ie.OptionalPriorClass1Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32_1_Neigh != null) { formatData.BeginIE("Optional_c32_1_neigh", ie.OptionalC32_1_Neigh.GetValueText()); ie.OptionalC32_1_Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCarrier2Neigh != null) { formatData.BeginIE("Optional_gprs_carrier_2_neigh", ie.OptionalGprsCarrier2Neigh.GetValueText()); ie.OptionalGprsCarrier2Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxlevel2Neigh != null) { formatData.BeginIE("Optional_gprs_rxlevel_2_neigh", ie.OptionalGprsRxlevel2Neigh.GetValueText()); ie.OptionalGprsRxlevel2Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPriorClass2Neigh != null) { formatData.BeginIE("Optional_prior_class_2_neigh", ie.OptionalPriorClass2Neigh.GetValueText()); ie.OptionalPriorClass2Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32_2_Neigh != null) { formatData.BeginIE("Optional_c32_2_neigh", ie.OptionalC32_2_Neigh.GetValueText()); ie.OptionalC32_2_Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCarrier3Neigh != null) { formatData.BeginIE("Optional_gprs_carrier_3_neigh", ie.OptionalGprsCarrier3Neigh.GetValueText()); ie.OptionalGprsCarrier3Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxlevel3Neigh != null) { formatData.BeginIE("Optional_gprs_rxlevel_3_neigh", ie.OptionalGprsRxlevel3Neigh.GetValueText()); ie.OptionalGprsRxlevel3Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPriorClass3Neigh != null) { formatData.BeginIE("Optional_prior_class_3_neigh", ie.OptionalPriorClass3Neigh.GetValueText()); ie.OptionalPriorClass3Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32_3_Neigh != null) { formatData.BeginIE("Optional_c32_3_neigh", ie.OptionalC32_3_Neigh.GetValueText()); ie.OptionalC32_3_Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCarrier4Neigh != null) { formatData.BeginIE("Optional_gprs_carrier_4_neigh", ie.OptionalGprsCarrier4Neigh.GetValueText()); ie.OptionalGprsCarrier4Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxlevel4Neigh != null) { formatData.BeginIE("Optional_gprs_rxlevel_4_neigh", ie.OptionalGprsRxlevel4Neigh.GetValueText()); ie.OptionalGprsRxlevel4Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPriorClass4Neigh != null) { formatData.BeginIE("Optional_prior_class_4_neigh", ie.OptionalPriorClass4Neigh.GetValueText()); ie.OptionalPriorClass4Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32_4_Neigh != null) { formatData.BeginIE("Optional_c32_4_neigh", ie.OptionalC32_4_Neigh.GetValueText()); ie.OptionalC32_4_Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCarrier5Neigh != null) { formatData.BeginIE("Optional_gprs_carrier_5_neigh", ie.OptionalGprsCarrier5Neigh.GetValueText()); ie.OptionalGprsCarrier5Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxlevel5Neigh != null) { formatData.BeginIE("Optional_gprs_rxlevel_5_neigh", ie.OptionalGprsRxlevel5Neigh.GetValueText()); ie.OptionalGprsRxlevel5Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPriorClass5Neigh != null) { formatData.BeginIE("Optional_prior_class_5_neigh", ie.OptionalPriorClass5Neigh.GetValueText()); ie.OptionalPriorClass5Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32_5_Neigh != null) { formatData.BeginIE("Optional_c32_5_neigh", ie.OptionalC32_5_Neigh.GetValueText()); ie.OptionalC32_5_Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsCarrier6Neigh != null) { formatData.BeginIE("Optional_gprs_carrier_6_neigh", ie.OptionalGprsCarrier6Neigh.GetValueText()); ie.OptionalGprsCarrier6Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalGprsRxlevel6Neigh != null) { formatData.BeginIE("Optional_gprs_rxlevel_6_neigh", ie.OptionalGprsRxlevel6Neigh.GetValueText()); ie.OptionalGprsRxlevel6Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalPriorClass6Neigh != null) { formatData.BeginIE("Optional_prior_class_6_neigh", ie.OptionalPriorClass6Neigh.GetValueText()); ie.OptionalPriorClass6Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalC32_6_Neigh != null) { formatData.BeginIE("Optional_c32_6_neigh", ie.OptionalC32_6_Neigh.GetValueText()); ie.OptionalC32_6_Neigh.FormatIE(formatData, context); formatData.EndIE(); }
            if (ie.OptionalNokiaFtdDataFailList != null)
            {
                formatData.BeginArray("Optional_nokia_ftd_data_fail_list", string.Empty);
                foreach (var item in ie.OptionalNokiaFtdDataFailList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_Normal ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_Normal ie)
        {
            return "IeNokia_FtdGsm_Normal";
        }
    }
}
