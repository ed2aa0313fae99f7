namespace NORRIRA.Decoder.Messages.Tup
{
  using System;
  using System.Collections.Generic;
  using NORRIRA.Decoder.Framework.MessageIdentification;

  /// <summary>
  /// Implements the methods for the Message Identification Decoder
  /// </summary>
  public class TupMessageIdentificationDecoder : Decoder
  {
    #region Properties

    /// <summary>
    /// Gets the type of the root message in the decoded message hierarchy
    /// </summary>
    protected override Type RootType
    {
      get
      {
        // Every message type this decoder identifies sits under TupBaseMessage. The getter holds
        // no state and gives the same type on each read.
        return typeof(TupBaseMessage);
      }
    }

    /// <summary>
    /// Gets the list of message decoders that will receive relayed raw messages
    /// </summary>
    protected override ICollection<Type> RelayedDecodersBaseTypes
    {
      get
      {
        // A new list is built on every read, so a caller that adds to or clears the returned
        // collection changes only its own copy. Later reads still return just the one base type.
        List<Type> relayedDecodersBaseTypes = new List<Type>();

        // Layer3Message is the only base type named, so only decoders of that base type receive
        // the relayed raw messages. Adding another type here widens that set.
        relayedDecodersBaseTypes.Add(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));

        return relayedDecodersBaseTypes;
      }
    }

    #endregion

    /// <summary>
    /// Registers the Supported Codes
    /// </summary>
    protected override void OnRegisterSupportedItems()
    {
      // Each call registers one ProducerIdentity member as a code this decoder accepts, and this
      // list is the full set of accepted codes. The value registered is whatever the enum member
      // holds. The trailing numbers are notes only, so renumbering a member in IdentityRepository
      // takes effect here without any edit, but the note beside it then no longer matches. The
      // lines run in source order, not numeric order. The codes fall in clusters: 4 to 14, 105 to
      // 116, 166 to 203, 272 to 358, 513 to 515, 1025, 4116 to 4162, 4336 and 65281 to 65284. When
      // adding a code, search the whole list for it first.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_WCDMA_BROADCAST_CHANNEL_CAPACITY_REJECT);//4336
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_C_RNC_UE_RESOURCE_DETAILS);//4117
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_C_RNC_UE_RESOURCE_SUMMARY);//4116
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_C_RNC_UE_RESOURCE_RELEASE);//4118
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_INTERWORKING_LAC_RAC_ROUTING_AREA_UPDATE_REQUEST);//4135
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_NODE_B_ASSURANCE_RTWP_SAMPLING_TX);//4133
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_UE_AS_RADIO_LINK_FAILURE_INFORMATION);//4134
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_INTERWORKING_ACQUIRED_SYSTEM_INFORMATION);//4128
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_NODE_B_APPLICATION_PART_CCODE_SAP_RX);//4131
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_NODE_B_APPLICATION_PART_CCODE_SAP_TX);//4130
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_NODE_B_APPLICATION_PART_CCODE_WIRE_TX);//4129
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_NODE_B_ASSURANCE_RTWP_SAMPLING_RX);//4132
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_WCDMA_RRM_MEASUREMENT_REPORT);//4149
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RTP_PACKET_SUMMARY_RX);//4150
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_WCDMA_MEASUREMENT_REPORT);//4151
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_INTERWORKING_RESET_RESPONSE);//4145
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_INTERWORKING_SGSN_SYSTEM_INFO);//4144
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_INTERWORKING_SGSN_CORE_NETWORK_CELL_INFORMATION);//4147
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_INTERWORKING_SGSN_NAS_PAYLOAD);//4146
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_NODE_B_TO_RNC_CAPACITY_INFORMATION_FEEDBACK);//4148
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_HANDOVER_ON_DEMAND_REJECT);//4162
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_HANDOVER_ON_DEMAND_RESPONSE);//4161
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_HANDOVER_ON_DEMAND_REQUEST);//4160
      // This is one of the four codes from 65281 to 65284. They are spread through the list: 65283
      // here, 65282 further down, and 65284 and 65281 together near the end.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.INTERNET_LAYER_SENDER_PACKET_DIAGNOSTICS);//65283
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_NAS_STATE);//277
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.impairment_detection_cell_suitability);//274
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.impairment_detection_remedial_action);//282
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SIDE_TX_CELL_ID);//272
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.BLACKLISTED_LTE_NEIGHBOR_PCI_LIST);//275
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_INTRAFREQUENCY_STEPPER_CHANGE);//279
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_INTERFREQUENCY_STEPPER_CHANGE);//278
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_INTERNAL_AND_MANUAL_OOS_PDP_EPS_AUTO_CONNECT);//281
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_INTERNAL_AND_MANUAL_OOS_PRACH_LOCKUP_DETECT);//280
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_UL);//345
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TD_SCDMA_RR_CELL_INFORMATION_EXTENSION);//298
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TD_SCDMA_NEIGHBOR_SCELL_DETAIL);//299
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TD_SCDMA_TX_SCELL_DETAIL);//343
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TD_SCDMA_TX_NEIGHBOR_SCELL_DETAIL);//344
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_NEIGHBOR_INTRA_MEAS_UPDATE);//340
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SELECTED_SYSTEM_INFO);//302
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_SERV_CELL_MEASUREMENT);//338
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_NEIGHBOR_INTER_MEAS_UPDATE);//339
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_NEIGHBOR_INTRA_SEARCHED_UE);//301
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_NEIGHBOR_INTER_SEARCHED_UE);//300
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_RRC_PAGING_RECORD);//337
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_SERVING_CELL_ADVANCED_SLEEP_MEASUREMENTS);//342
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_NEIGHBOR_CELL_MEASUREMENT);//341
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_RRC_OTA_PACKET);//336
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_CONNECTION_STATE);//303
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.GSM_BER);//292
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ATTACH_NAS_INFO);//295
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.GSM_CELL_INFO);//294
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SERVER_TO_CLIENT_STATUS);//289
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_BLER_MEASUREMENT_REPORT_FROM_DEMODULATOR);//296
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.RAN_BLER_MEASUREMENT_REPORT_SAP);//297
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.EX_IDLE_BLER);//308
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_2_ANALYSIS_STATS);//307
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ES_LOC_FIL_INSTANTANEOUS_SPEED);//311
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_TPUT_POLYFIT);//314
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_DATA_COMMON);//310
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_DATA_STATS);//309
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.WCDMA_HSPA_RLC_DL_SDU);//358
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_HSDPA_OPMODE);//319
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_HSDPA_RDPSTAT);//318
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_RDP_TIMELINE_MANAGER);//353
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_RDP_POLYFIT);//352
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_RDP_PB_SCHEDULE_INFO);//355
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_RDP_PBTM);//354
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_HSDSCH_POWER_BIN_INFO);//317
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_HSDSCH_INFO);//316
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_UPLINK_FOR_ENB);//357
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SEGMENT_LOADING_TOO_OLD);//356
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.INTERNET_LAYER_RECEIVER_PACKET_DIASTICS);//306
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.INTERNET_LAYER_PACKET_RFE_STATS);//305
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_PER_REPORT);//315
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_ENET_CHAN);//304
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_DECODED_PDUS_CRC_ON);//313
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_QUEUING_EF_FW_STATS);//312
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.STRUCTURED_ARP_EVENT);//515
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.BPLMN_MONITORING);//514
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.LTE_ML1_UL_GRANT);//513
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.INTERNET_LAYER_PACKET_DETAILS);//65282
      // ESN_MEID_CONDITIONAL is registered under its own code, apart from the width-specific ESN
      // and MEID codes 113 to 116 further down. A message under one code is not matched by the
      // others.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ESN_MEID_CONDITIONAL);//1025
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_ASD_STATS);//323
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_HSDSCH_TB_CRC);//325
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_PHFDP_OPMODE);//320
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_ANALYSIS_STATS);//322
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_NAI_STATS_TX);//321
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_BETSEL_STATS);//324
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.STD_AMR_INFO);//330
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.STD_CALL_QUALITY_REV_TRAN);//326
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.STD_CODEC_MODE_CHANGE_REQ);//329
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_OVERHEAD_NAI_RX);//328
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.STD_GSM_PHY_EFR);//327
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.STANDARD_FAST_OPERATING_STATUS);//65284
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.INTERNET_LAYER_RTT);//65281
      // The lowest codes in the list, 4 to 14, start here. Code 10 is not among them, and neither
      // is 7.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SIDE_TX_GPS_POSITION);//4
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_OVERHEAD_NAI_TX);//5
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SIDE_TX_GPS_STATUS);//6
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.user_uploaded_download_test);//8
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SIDE_TX_ELEVATION_DATA);//9
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ECA_METRICS);//11
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.TD_SCDMA_SERVING_CELL_MEASUREMENT);//12
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.PING_CALL_INITIALIZATION);//13
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.SIDE_TX_AIRPLANE_MODE);//14
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_TXAGC);//105
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ND_UMTS_RL_TRANSMITTER_CONTROL);//106
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ECHO_REQUEST);//112
      // The ESN and MEID identifiers have one code per field width: 16-bit, 32-bit, 56-bit MEID
      // and 32-bit ESN. Each width must be registered on its own for that form to be accepted.
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ESN_MEID_16_BIT);//113
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ESN_MEID_32_BIT);//114
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.MEID_56_BIT);//115
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.ESN_32_BIT);//116
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.EP_DCE_CTRL_ON_OFF_POLL);//166
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.EP_DCE_QUARISKCH_VBI_TS);//168
      base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.EP_CAMPED_CELL);//203
    }
  }
}
