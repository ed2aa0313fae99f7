// Written: the part's resource texts (Properties.Resources) that its formatters and tables read; the resource file
// stood nowhere. Each text in its plainest form from its name (StringFormatDefaultNumber the plain number format,
// TextDecoderMethodFormatMessage the formatter method's name). Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.Qualcomm.Properties
{
    internal static class Resources
    {
        internal const string Q_FrequencyBlocksOrSystems_0 = "Q_FrequencyBlocksOrSystems_0";
        internal const string Q_FrequencyBlocksOrSystems_1 = "Q_FrequencyBlocksOrSystems_1";
        internal const string Q_FrequencyBlocksOrSystems_2 = "Q_FrequencyBlocksOrSystems_2";
        internal const string Q_FrequencyBlocksOrSystems_3 = "Q_FrequencyBlocksOrSystems_3";
        internal const string Q_FrequencyBlocksOrSystems_4 = "Q_FrequencyBlocksOrSystems_4";
        internal const string Q_FrequencyBlocksOrSystems_5 = "Q_FrequencyBlocksOrSystems_5";
        internal const string Q_FrequencyBlocksOrSystems_6 = "Q_FrequencyBlocksOrSystems_6";
        internal const string Q_FrequencyBlocksOrSystems_7 = "Q_FrequencyBlocksOrSystems_7";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_0 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_0";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_1 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_1";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_10 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_10";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_11 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_11";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_12 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_12";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_13 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_13";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_14 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_14";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_15 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_15";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_2 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_2";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_3 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_3";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_33 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_33";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_5 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_5";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_6 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_6";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_7 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_7";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_8 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_8";
        internal const string Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_9 = "Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_9";
        internal const string Qualcomm_GALSAREN_EVDObacat_ackNack_Resolution_01280000 = "Qualcomm_GALSAREN_EVDObacat_ackNack_Resolution_01280000";
        internal const string Qualcomm_GALSAREN_EVDObacat_ackNack_Resolution_01280001 = "Qualcomm_GALSAREN_EVDObacat_ackNack_Resolution_01280001";
        internal const string Qualcomm_PN_Diag_Resolution_0852 = "Qualcomm_PN_Diag_Resolution_0852";
        internal const string Qualcomm_PN_Diag_Resolution_0896 = "Qualcomm_PN_Diag_Resolution_0896";
        internal const string Qualcomm_PN_Diag_Resolution_1148 = "Qualcomm_PN_Diag_Resolution_1148";
        internal const string Qualcomm_QCDIAG_Resolution_0050 = "Qualcomm_QCDIAG_Resolution_0050";
        internal const string Qualcomm_QCDIAG_Resolution_0157 = "Qualcomm_QCDIAG_Resolution_0157";
        internal const string Qualcomm_QCDIAG_Resolution_0159 = "Qualcomm_QCDIAG_Resolution_0159";
        internal const string Qualcomm_QCDIAG_Resolution_0238 = "Qualcomm_QCDIAG_Resolution_0238";
        internal const string Qualcomm_QCDIAG_Resolution_0246 = "Qualcomm_QCDIAG_Resolution_0246";
        internal const string Qualcomm_QCDIAG_Resolution_0248 = "Qualcomm_QCDIAG_Resolution_0248";
        internal const string Qualcomm_QCDIAG_Resolution_024A = "Qualcomm_QCDIAG_Resolution_024A";
        internal const string Qualcomm_QC_fdch_frame_schnumbits0_0 = "Qualcomm_QC_fdch_frame_schnumbits0_0";
        internal const string Qualcomm_QC_fdch_frame_schnumbits0_1 = "Qualcomm_QC_fdch_frame_schnumbits0_1";
        internal const string Qualcomm_QC_fdch_frame_schnumbits0_2 = "Qualcomm_QC_fdch_frame_schnumbits0_2";
        internal const string Qualcomm_QC_fdch_frame_schnumbits0_3 = "Qualcomm_QC_fdch_frame_schnumbits0_3";
        internal const string Qualcomm_QC_fdch_frame_schnumbits0_4 = "Qualcomm_QC_fdch_frame_schnumbits0_4";
        internal const string Qualcomm_QC_fdch_frame_schnumbits0_5 = "Qualcomm_QC_fdch_frame_schnumbits0_5";
        internal const string Qualcomm_QC_hdrdb_conn_attempt_result0_0 = "Qualcomm_QC_hdrdb_conn_attempt_result0_0";
        internal const string Qualcomm_QC_hdrdb_conn_attempt_result0_1 = "Qualcomm_QC_hdrdb_conn_attempt_result0_1";
        internal const string Qualcomm_QC_hdrdb_conn_attempt_result0_2 = "Qualcomm_QC_hdrdb_conn_attempt_result0_2";
        internal const string Qualcomm_QC_hdrdb_fwd_traffic_frame_crc_result0_0 = "Qualcomm_QC_hdrdb_fwd_traffic_frame_crc_result0_0";
        internal const string Qualcomm_QC_hdrdb_fwd_traffic_frame_crc_result0_1 = "Qualcomm_QC_hdrdb_fwd_traffic_frame_crc_result0_1";
        internal const string Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_0 = "Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_0";
        internal const string Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_1 = "Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_1";
        internal const string Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_2 = "Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_2";
        internal const string Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_3 = "Qualcomm_QC_hdrdb_revb_evdo_reacquisition_result0_3";
        internal const string Qualcomm_QC_hdrdb_session_open_ex_roamingstatus0_0 = "Qualcomm_QC_hdrdb_session_open_ex_roamingstatus0_0";
        internal const string Qualcomm_QC_hdrdb_session_open_ex_roamingstatus0_1 = "Qualcomm_QC_hdrdb_session_open_ex_roamingstatus0_1";
        internal const string Qualcomm_QC_hdrdb_session_open_ex_roamingstatus0_2 = "Qualcomm_QC_hdrdb_session_open_ex_roamingstatus0_2";
        internal const string StringFormatDefaultNumber = "{0}";
        internal const string TextDecoderMethodFormatMessage = "FormatMessage";
    }
}
