using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			formatData.AddField("NUM_SAMPLES", ie.NumSamples);
            formatData.AddField("STARTING_GLOBAL_SUB_FRAME_NUMBER", ie.StartingGlobalSubFrameNumber);
            formatData.AddField("RRC_STATE", ie.RrcState);

            var VAR_MAC_RENBEBEX_ENABLED = string.Empty;
            VAR_MAC_RENBEBEX_ENABLED = string.Format(@"({0})", ie.MacRenbebexEnabled);
            formatData.AddField("MAC_RENBEBEX_ENABLED", VAR_MAC_RENBEBEX_ENABLED);
            formatData.AddField("NUMBER_OF_CARRIERS", ie.NumberOfCarriers);
            formatData.AddField("MAX_HARQ_PROCESSES", ie.MaxHARQProcesses);

            formatData.AddField("TBS_TABLE_CARRIER_0", ie.TBSTableCarrier0);

            var VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_0 = string.Empty;
            VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_0 = string.Format(@"({0})", ie.SixtyFourQamConfiguredCarrier0);
            formatData.AddField("SIXTY_FOUR_QAM_CONFIGURED_CARRIER_0", VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_0);


            var optionalCarrier1 = ie.OptionalTBSTableCarrier1;
            if (optionalCarrier1 != null)
            {
                formatData.AddField("TBS_TABLE_CARRIER_1", ie.OptionalTBSTableCarrier1);

                var VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_1 = string.Empty;
                VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_1 = string.Format(@"({0})", ie.OptionalSixtyFourQamConfiguredCarrier1);
                formatData.AddField("SIXTY_FOUR_QAM_CONFIGURED_CARRIER_1", VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_1);
            }

            var OptionalCarrier2 = ie.OptionalTBSTableCarrier2;
            if (OptionalCarrier2 != null)
            {
                formatData.AddField("TBS_TABLE_CARRIER_2", ie.OptionalTBSTableCarrier2);

                var VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_2 = string.Empty;
                VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_2 = string.Format(@"({0})", ie.OptionalSixtyFourQamConfiguredCarrier2);
                formatData.AddField("SIXTY_FOUR_QAM_CONFIGURED_CARRIER_2", VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_2);
            }

            var OptionalCarrier3 = ie.OptionalTBSTableCarrier3;
            if (OptionalCarrier3 != null)
            {
                formatData.AddField("TBS_TABLE_CARRIER_3", ie.OptionalTBSTableCarrier3);

                var VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_3 = string.Empty;
                VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_3 = string.Format(@"({0})", ie.OptionalSixtyFourQamConfiguredCarrier3);
                formatData.AddField("SIXTY_FOUR_QAM_CONFIGURED_CARRIER_3", VAR_SIXTY_FOUR_QAM_CONFIGURED_CARRIER_3);
            }

            formatData.AddField("UE_CATEGORY", ie.UeCategory);

            var VAR_SAMPLES = string.Empty;
			if (ie.Samples != null)
            {
                formatData.BeginArray("SAMPLES", string.Empty);
                foreach (var item in ie.Samples)
                {
                    formatData.BeginArrayItem(VAR_SAMPLES);
                    formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeHsDecodeStatusSampleElementVersion11.GetName(item), NORRIRA.Decoder.Text.Qualcomm.IeHsDecodeStatusSampleElementVersion11.GetValueText(item));
                    NORRIRA.Decoder.Text.Qualcomm.IeHsDecodeStatusSampleElementVersion11.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11 ie)
        {
            return "IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11";
        }
    }

    #endregion

    #region IePowerCtrlWithCompressedModeSamples
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerCtrlWithCompressedModeSamples
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlWithCompressedModeSamples ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			formatData.AddField("SLOT_FMT", ie.SlotFmt);
            var VAR_DL_TPC_HIST = string.Empty;
            VAR_DL_TPC_HIST = string.Format(@"({0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}pwr {15})", ie.DlTpcHist_bit15, ie.DlTpcHist_bit14, ie.DlTpcHist_bit13, ie.DlTpcHist_bit12, ie.DlTpcHist_bit11, ie.DlTpcHist_bit10, ie.DlTpcHist_bit09, ie.DlTpcHist_bit08, ie.DlTpcHist_bit07, ie.DlTpcHist_bit06, ie.DlTpcHist_bit05, ie.DlTpcHist_bit04, ie.DlTpcHist_bit03, ie.DlTpcHist_bit02, ie.DlTpcHist_bit01, ie.DlTpcHist_bit15 + ie.DlTpcHist_bit14 + ie.DlTpcHist_bit13 + ie.DlTpcHist_bit12 + ie.DlTpcHist_bit11 + ie.DlTpcHist_bit10 + ie.DlTpcHist_bit09 + ie.DlTpcHist_bit08 + ie.DlTpcHist_bit07 + ie.DlTpcHist_bit06 + ie.DlTpcHist_bit05 + ie.DlTpcHist_bit04 + ie.DlTpcHist_bit03 + ie.DlTpcHist_bit02 + ie.DlTpcHist_bit01);
            formatData.AddField("DL_TPC_HIST",VAR_DL_TPC_HIST);
            formatData.AddField("TX_AGC_ACCU", string.Format(@"{0} (dB: {1})", ie.TxAgcAccu, ie.TxAgcAccu / 12.0));

            var VAR_UL_TPC_HIST = string.Empty;
            VAR_UL_TPC_HIST = string.Format(@"({0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}pwr {15})", ie.UlTpcHist_bit15, ie.UlTpcHist_bit14, ie.UlTpcHist_bit13, ie.UlTpcHist_bit12, ie.UlTpcHist_bit11, ie.UlTpcHist_bit10, ie.UlTpcHist_bit09, ie.UlTpcHist_bit08, ie.UlTpcHist_bit07, ie.UlTpcHist_bit06, ie.UlTpcHist_bit05, ie.UlTpcHist_bit04, ie.UlTpcHist_bit03, ie.UlTpcHist_bit02, ie.UlTpcHist_bit01, ie.UlTpcHist_bit15 + ie.UlTpcHist_bit14 + ie.UlTpcHist_bit13 + ie.UlTpcHist_bit12 + ie.UlTpcHist_bit11 + ie.UlTpcHist_bit10 + ie.UlTpcHist_bit09 + ie.UlTpcHist_bit08 + ie.UlTpcHist_bit07 + ie.UlTpcHist_bit06 + ie.UlTpcHist_bit05 + ie.UlTpcHist_bit04 + ie.UlTpcHist_bit03 + ie.UlTpcHist_bit02 + ie.UlTpcHist_bit01);
            formatData.AddField("UL_TPC_HIST",VAR_UL_TPC_HIST);


            formatData.AddField("TPC_DECISION_VALID", string.Format(@"{0} - {1}", ie.TpcDecisionValid_bit16, NORRIRA.Decoder.Text.Qualcomm.Tables.TpcDecisionValid_MSB_FrameTypeTable.Lookup(ie.TpcDecisionValid_bit16)));

            var VAR_TPC_DECISION_VALID_LSB_FRAMES = string.Empty;
            VAR_TPC_DECISION_VALID_LSB_FRAMES = string.Format(@"({0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14})", ie.TpcDecisionValid_bit15, ie.TpcDecisionValid_bit14, ie.TpcDecisionValid_bit13, ie.TpcDecisionValid_bit12, ie.TpcDecisionValid_bit11, ie.TpcDecisionValid_bit10, ie.TpcDecisionValid_bit09, ie.TpcDecisionValid_bit08, ie.TpcDecisionValid_bit07, ie.TpcDecisionValid_bit06, ie.TpcDecisionValid_bit05, ie.TpcDecisionValid_bit04, ie.TpcDecisionValid_bit03, ie.TpcDecisionValid_bit02, ie.TpcDecisionValid_bit01);
            formatData.AddField("TPC_DECISION_VALID_LSB_FRAMES", VAR_TPC_DECISION_VALID_LSB_FRAMES);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlWithCompressedModeSamples ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlWithCompressedModeSamples ie)
        {
            return "IePowerCtrlWithCompressedModeSamples";
        }
    }

    #endregion

    #region IeRlcEntities
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcEntities
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcEntities ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			formatData.AddField("RLC_ID", ie.RLC_ID);
            formatData.AddField("NUM_PDUS", ie.NUM_PDUS);
            formatData.AddField("LI_LENGTH", ie.LI_LENGTH);
            
			var VAR_PDUS = string.Empty;
			if (ie.Pdus != null)
            {
                formatData.BeginArray("PDUS", string.Empty);
                foreach (var item in ie.Pdus)
                {
                    formatData.BeginArrayItem(VAR_PDUS);
                    formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeLogicalChannelPdu.GetName(item), NORRIRA.Decoder.Text.Qualcomm.IeLogicalChannelPdu.GetValueText(item));
                    NORRIRA.Decoder.Text.Qualcomm.IeLogicalChannelPdu.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcEntities ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcEntities ie)
        {
            return "IeRlcEntities";
        }
    }
	#endregion

    #region IeQualcommHsdpaUlHsDpcchItemMultiCarrier
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommHsdpaUlHsDpcchItemMultiCarrier
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrier ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			formatData.AddField("hs_cqi_report_index", ie.hsCqiReportIndex);
			formatData.AddField("cqi_valid_carrier_1", ie.CqiValidCarrier1);
			formatData.AddField("cqi_valid_carrier_2", ie.CqiValidCarrier2);
			formatData.AddField("cqi_valid_carrier_3", ie.CqiValidCarrier3);
			formatData.AddField("cqi_valid_carrier_4", ie.CqiValidCarrier4);

            if (ie.OptionalCqiCarrier1 != null)
            {
                formatData.AddField("cqi_carrier_1", ie.OptionalCqiCarrier1);
            }

            var OptionalCarrier2 = ie.OptionalCqiCarrier2;
            if (OptionalCarrier2 != null)
            {
                formatData.AddField("cqi_carrier_2", ie.OptionalCqiCarrier2);
            }

            if (ie.OptionalCqiCarrier3 != null)
            {
                formatData.AddField("cqi_carrier_3", ie.OptionalCqiCarrier3);
            }

            if (ie.OptionalCqiCarrier4 != null)
            {
                formatData.AddField("cqi_carrier_4", ie.OptionalCqiCarrier4);
            }

            var VAR_CQI_TYPE = string.Empty;
            VAR_CQI_TYPE = string.Format(@"({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.CqiTypeMultiCarrierTable.Lookup(ie.CqiType));
            formatData.AddField("cqi_type", VAR_CQI_TYPE);
            formatData.AddField("Carrier_2_active", ie.Carrier2Active);
            formatData.AddField("Carrier_3_active", ie.Carrier3Active);
            formatData.AddField("Carrier_4_active", ie.Carrier4Active);

            var VAR_ACK_NACK_STATUS_CARRIER_1 = string.Empty;
            VAR_ACK_NACK_STATUS_CARRIER_1 = string.Format(@"({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckNackStatusMultiCarrierTable.Lookup(ie.AckNackStatusCarrier1));
            formatData.AddField("ack_nack_status_carrier_1", VAR_ACK_NACK_STATUS_CARRIER_1);

            var VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_2 = string.Empty;
            if (ie.OptionalAckNackStatusCarrier2 != null)
            {
                VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_2 = string.Format(@"({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckNackStatusMultiCarrierTable.Lookup((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)ie.OptionalAckNackStatusCarrier2));
                formatData.AddField("ack_nack_status_carrier_2", VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_2);
            }

            var VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_3 = string.Empty;
            if (ie.OptionalAckNackStatusCarrier3 != null)
            {
                VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_3 = string.Format(@"({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckNackStatusMultiCarrierTable.Lookup((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)ie.OptionalAckNackStatusCarrier3));
                formatData.AddField("ack_nack_status_carrier_3", VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_3);
            }

            var VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_4 = string.Empty;
            if (ie.OptionalAckNackStatusCarrier4 != null)
            {
                VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_4 = string.Format(@"({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.AckNackStatusMultiCarrierTable.Lookup((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)ie.OptionalAckNackStatusCarrier4));
                formatData.AddField("ack_nack_status_carrier_4", VAR_OPTIONAL_ACK_NACK_STATUS_CARRIER_4);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrier ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrier ie)
        {
            return "IeQualcommHsdpaUlHsDpcchItemMultiCarrier";
        }
    }

	#endregion
}
