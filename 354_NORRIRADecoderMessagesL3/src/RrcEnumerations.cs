namespace NORRIRA.Decoder.Messages.L3
{
    // ASN.1 ENUMERATED types of 3GPP TS 25.331 that the decoders read as the index of the chosen value and cast
    // straight to the type: each value is that index. Members are named only where the code names them; 155's text
    // tables list the values of the enumerations they name in their ASN.1 order, which gives those members.
    public enum AICH_TransmissionTiming { }
    public enum AccessClassBarred { Barred, NotBarred }
    public enum AccessStratumReleaseIndicator { rel_4, rel_5, rel_6, rel_7, rel_8, rel_9, rel_10, rel_11, spare8, spare7, spare6, spare5, spare4, spare3, spare2, spare1 }
    public enum AllowedIndicator { allowed, notAllowed }
    public enum AverageRLC_BufferPayload { }
    public enum BEACON_PL_Est { }
    public enum BSIC_VerificationRequired { }
    public enum BurstType { Type1, Type2 }
    public enum CBS_DRX_Level1Information_extension_r6 { }
    public enum CID_InclusionInfo_r4 { pdcp_Header, rfc3095_PacketFormat }
    public enum CPCH_StatusIndicationMode { PaMode, PamsfMode }
    public enum CQI_DTX_Timer { }
    public enum CRC_Size { Crc0, Crc8, Crc12, Crc16, Crc24 }
    public enum CellUpdateCause { }
    public enum CellUpdateCause_ext { }
    public enum ChipRateCapability { mcps3_84, mcps1_28 }
    public enum CipheringAlgorithm { uea0, uea1 }
    public enum CipheringAlgorithm_r7 { uea0, uea1, uea2 }
    public enum ClosedLoopTimingAdjMode { }
    public enum CodePhaseSearchWindow { w1023, w1, w2, w3, w4, w6, w8, w12, w16, w24, w32, w48, w64, w96, w128, w192 }
    public enum CodeWordSet { longCWS, mediumCWS, shortCWS, ssdtOff }
    public enum CodingRate { half, third }
    public enum ControlChannelDRXCycle_TDD128 { }
    public enum DL_CapabilityWithSimultaneousHS_DSCHConfig { kbps32, kbps64, kbps128, kbps384 }
    public enum DL_CompressedModeMethod { }
    public enum DL_FrameType { }
    public enum DL_Reception_Window_Size_r6 { Size32, Size48, Size64, Size80, Size96, Size112 }
    public enum DL_TS_ChannelisationCode { cc16_1, cc16_2, cc16_3, cc16_4, cc16_5, cc16_6, cc16_7, cc16_8, cc16_9, cc16_10, cc16_11, cc16_12, cc16_13, cc16_14, cc16_15, cc16_16 }
    public enum DL_TS_ChannelisationCode_VHCR { cc32_1, cc32_2, cc32_3, cc32_4, cc132_5, cc32_6, cc32_7, cc32_8, cc32_9, cc32_10, cc32_11, cc32_12, cc32_13, cc32_14, cc32_15, cc32_16, cc32_17, cc32_18, cc32_19, cc32_20, cc32_21, cc32_22, cc32_23, cc32_24, cc32_25, cc32_26, cc32_27, cc32_28, cc32_29, cc32_30, cc32_31, cc32_32 }
    public enum DL_TrCH_Type { Dch, Dsch }
    public enum DL_UM_RLC_LI_size { size7, size15 }
    public enum DPC_Mode { }
    public enum DefaultConfigMode { }
    public enum DelayRestrictionFlag { }
    public enum DiffCorrectionStatus { udre_1_0, udre_0_75, udre_0_5, udre_0_3, udre_0_2, udre_0_1, noData, invalidData }
    public enum DopplerUncertainty { }
    public enum EUTRA_MeasurementBandwidth { mbw6, mbw15, mbw25, mbw50, mbw75, mbw100 }
    public enum E_AGCH_InactivityMonitorThreshold_TDD128 { radio_frames_0, radio_frames_1, radio_frames_2, radio_frames_4, radio_frames_8, radio_frames_16, radio_frames_32, radio_frames_64, radio_frames_128, radio_frames_256, radio_frames_512, spare5, spare4, spare3, spare2, infinity }
    public enum E_DCH_MAC_d_FlowRetransTimer { }
    public enum E_DPDCH_MaxChannelisationCodes { sf256, sf128, sf64, sf32, sf16, sf8, sf4, sf4x2, sf2x2, sf4x2_and_sf2x2 }
    public enum E_DPDCH_PeriodicyOfSchedInfo { everyEDCHTTI, ms4, ms10, ms20, ms50, ms100, ms200, ms500, ms1000 }
    public enum EnablingDelay { }
    public enum EnablingDelay_TDD128 { }
    public enum EnvironmentCharacterisation { }
    public enum EstablishmentCause { originatingConversationalCall, originatingStreamingCall, originatingInteractiveCall, originatingBackgroundCall, originatingSubscribedTrafficCall, terminatingConversationalCall, terminatingStreamingCall, terminatingInteractiveCall, terminatingBackgroundCall, emergencyCall, interRAT_CellReselection, interRAT_CellChangeOrder, registration, detach, originatingHighPrioritySignalling, originatingLowPrioritySignalling, callRe_establishment, terminatingHighPrioritySignalling, terminatingLowPrioritySignalling, terminatingCauseUnknown, mbms_Reception, mbms_PTP_RB_Request, delayTolerantAccess, spare9, spare8, spare7, spare6, spare5, spare4, spare3, spare2, spare1,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        OriginatingConversationalCall = originatingConversationalCall,
        TerminatingConversationalCall = terminatingConversationalCall,
        TerminatingCauseUnknown = terminatingCauseUnknown,
        CallReEstablishment = callRe_establishment,
        EmergencyCall = emergencyCall,
        MbmsPtpRbRequest = mbms_PTP_RB_Request,
        MbmsReception = mbms_Reception,
        OriginatingBackgroundCall = originatingBackgroundCall,
        OriginatingHighPrioritySignalling = originatingHighPrioritySignalling,
        OriginatingInteractiveCall = originatingInteractiveCall,
        OriginatingLowPrioritySignalling = originatingLowPrioritySignalling,
        OriginatingStreamingCall = originatingStreamingCall,
        OriginatingSubscribedTrafficCall = originatingSubscribedTrafficCall,
        TerminatingBackgroundCall = terminatingBackgroundCall,
        TerminatingHighPrioritySignalling = terminatingHighPrioritySignalling,
        TerminatingInteractiveCall = terminatingInteractiveCall,
        TerminatingStreamingCall = terminatingStreamingCall,
        Emergency_call = emergencyCall,
        Detach = detach,
        Originating_Low_Priority_Signalling = originatingLowPrioritySignalling,
        Originating_High_Priority_Signalling = originatingHighPrioritySignalling,
        Registration = registration,
        Terminating_High_Priority_Signalling = terminatingHighPrioritySignalling,
        Terminating_Low_Priority_Signalling = terminatingLowPrioritySignalling,
}
    // The event identities (e2a..e2f, e3a..e3d, e1a..e1j) under the names the refinement utilities (107) and the shared
    // refinement (311) give them; MeasurementEventNone (no event), MeasurementEventInvalidMMS and Event2fInbsc are
    // theirs, beside the ASN.1 values (guesses: -1, -2 and the first spare value).
    public enum EventIDInterFreq { Event2c = 2, Event2d = 3, Event2e = 4, Event2f = 5, Event2fInbsc = 6, MeasurementEventNone = -1 }
    public enum EventIDInterRAT { Event3a = 0, Event3b = 1, MeasurementEventNone = -1, MeasurementEventInvalidMMS = -2 }
    public enum EventIDIntraFreq { EventIDIntraFreqEventA1, EventIDIntraFreqEventA2, EventIDIntraFreqEventA3, EventIDIntraFreqEventA4, EventIDIntraFreqEventA5, EventIDIntraFreqEventA6, EventIDIntraFreqEventA7, EventIDIntraFreqEventA8, EventIDIntraFreqEventA9, EventIDIntraFreqEventA10,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Event1a = 10,
        Event1b = 11,
}
    public enum ExpectReordering { reorderingNotExpected, reorderingExpected }
    public enum Feedback_cycle { Fc0, Fc2, Fc4, Fc8, Fc10, Fc20, Fc40, Fc80, Fc160 }
    public enum Feedback_cycle_r7 { }
    public enum FilterCoefficient { fc0, fc1, fc2, fc3, fc4, fc5, fc6, fc7, fc8, fc9, fc11, fc13, fc15, fc17, fc19, spare1 }
    public enum FreqQualityEstimateQuantity_FDD { CpichEcN0, CpichRSCP,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        CPICH_RSCP = CpichRSCP,
        CPICH_Ec_N0 = CpichEcN0,
}
    public enum FreqQualityEstimateQuantity_TDD { primaryCCPCH_RSCP }
    public enum Frequency_Band { }
    public enum GANSS_Mode { networkBased, uEBased, both, none }
    public enum GANSS_Status_Health { }
    public enum HARQMemorySize { hms800, hms1600, hms2400, hms3200, hms4000, hms4800, hms5600, hms6400, hms7200, hms8000, hms8800, hms9600, hms10400, hms11200, hms12000, hms12800, hms13600, hms14400, hms15200, hms16000, hms17600, hms19200, hms20800, hms22400, hms24000, hms25600, hms27200, hms28800, hms30400, hms32000, hms36000, hms40000, hms44000, hms48000, hms52000, hms56000, hms60000, hms64000, hms68000, hms72000, hms76000, hms80000, hms88000, hms96000, hms104000, hms112000, hms120000, hms128000, hms136000, hms144000, hms152000, hms160000, hms176000, hms192000, hms208000, hms224000, hms240000, hms256000, hms272000, hms288000, hms304000 }
    public enum HS_ChannelisationCode_LCR { cc16_1, cc16_2, cc16_3, cc16_4, cc16_5, cc16_6, cc16_7, cc16_8, cc16_9, cc16_10, cc16_11, cc16_12, cc16_13, cc16_14, cc16_15, cc16_16 }
    public enum HS_DSCH_DrxBurstFach { }
    public enum HS_DSCH_DrxCycleFach { f4, f8, f16, f32 }
    public enum HS_DSCH_First_Drx_CycleFach { }
    public enum HS_DSCH_First_Rx_BurstFach { }
    public enum HS_DSCH_SecondDrx_CycleFach { }
    public enum HS_DSCH_Second_Rx_BurstFach { F1, F2 }
    public enum HS_DSCH_TBSizeTable { OctetAligned }
    public enum HS_SCCH_DRX_InactivityThreshold_TDD128 { }
    public enum HappyBit_DelayCondition { }
    public enum High_MobilityDetected { }
    public enum IP_Length { ipl5, ipl10 }
    public enum IP_Spacing { }
    public enum IP_Spacing_TDD { }
    public enum IS_2000SpecificMeasInfo { frequency, timeslot, colourcode, outputpower, pnOffset }
    public enum ITP { mode0, mode1 }
    public enum IntegrityProtectionAlgorithm { uia1 }
    public enum IntegrityProtectionAlgorithm_r7 { uia1, uia2 }
    public enum InterFreqRepQuantityRACH_FDD { cpich_EcN0, cpich_RSCP }
    public enum InterFreqRepQuantityRACH_TDD { dummy, primaryCCPCH_RSCP }
    public enum IntraFreqMeasQuantity_FDD {
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        RSCPAndEcio = 0,
        RSCP = 1,
        Ecio = 2,
}
    public enum IntraFreqMeasQuantity_FDD_sib3 { }
    public enum IntraFreqMeasQuantity_TDD { }
    public enum IntraFreqRepQuantityRACH_FDD { cpich_EcN0, cpich_RSCP, pathloss, noReport }
    public enum IntraFreqRepQuantityRACH_TDD { TimeslotISCP, PrimaryCCPCH_RSCP, NoReport }
    public enum MAC_DTX_Cycle_10ms { Sub_frames_5, Sub_frames_10, Sub_frames_20, Spare1 }
    public enum MAC_DTX_Cycle_2ms { sub_frames_1, sub_frames_4, sub_frames_5, sub_frames_8, sub_frames_10, sub_frames_16, sub_frames_20, spare1 }
    public enum MAC_InactivityThreshold { e_dch_tti_1, e_dch_tti_2, e_dch_tti_4, e_dch_tti_8, e_dch_tti_16, e_dch_tti_32, e_dch_tti_64, e_dch_tti_128, e_dch_tti_256, e_dch_tti_512, e_dch_tti_Infinity, spare5, spare4, spare3, spare2, spare1 }
    public enum MAC_hs_WindowSize { Mws4, Mws6, Mws8, Mws12, Mws16, Mws24, Mws32 }
    public enum MAC_hs_WindowSize_r11 { Mws4, Mws6, Mws8, Mws12, Mws16, Mws24, Mws32, Mws64, Mws128, Mws256, Spare6, Spare5, Spare4, Spare3, Spare2, Spare1 }
    public enum MAC_hs_WindowSize_r9 { }
    public enum MAC_renbebex_WindowSize_TDD128_v9c0ext { mws96, mws160, mws192, mws256 }
    public enum MBMS_AccessProbabilityFactor { Apf0, Apf32, Apf64, Apf96, Apf128, Apf160, Apf192, Apf224, Apf256, Apf288, Apf320, Apf352, Apf384, Apf416, Apf448, Apf480, Apf512, Apf544, Apf576, Apf608, Apf640, Apf672, Apf704, Apf736, Apf768, Apf800, Apf832, Apf864, Apf896, Apf928, Apf960, Apf1000 }
    public enum MBMS_MICHNotificationIndLength { mBMS_MICHNotificationIndLength_mn4, mBMS_MICHNotificationIndLength_mn8, mBMS_MICHNotificationIndLength_mn16 }
    public enum MBMS_NI_CountPerFrame { mBMS_NI_CountPerFrame_ni18, mBMS_NI_CountPerFrame_ni36, mBMS_NI_CountPerFrame_ni72, mBMS_NI_CountPerFrame_ni144 }
    public enum MBMS_NI_CountPerFrame_IMB384 { }
    public enum MBMS_PL_ServiceRestrictInfo_r6 { True }
    public enum MBMS_PTM_RBReleaseCause_LCR_r7 { normalRelease, outOfMBMSServiceCoverageInRAN, networkAbnormalRelease, spare5, spare4, spare3, spare2, spare1 }
    public enum MBMS_Qoffset { mBMS_Qoffset_q4, mBMS_Qoffset_q8, mBMS_Qoffset_q12, mBMS_Qoffset_q16, mBMS_Qoffset_q20, mBMS_Qoffset_q30, mBMS_Qoffset_q40, mBMS_Qoffset_qInfinity }
    public enum MBMS_RequiredUEAction_Mod { none, acquireCountingInfo, acquireCountingInfoPTM_RBsUnmodified, acquirePTM_RBInfo, requestPTP_RB, releasePTM_RB }
    public enum MBMS_RequiredUEAction_UMod { }
    public enum MBMS_SCCPCHPwrOffsetDiff { mcpo_minus6, mcpo_minus3, mcpo_plus3, mcpo_plus6 }
    public enum MBMS_SoftComb_TimingOffset { }
    public enum MBSFNOnlyService { @true }
    public enum MIMO_N_M_Ratio { Mnm12, Mnm23, Mnm34, Mnm45, Mnm56, Mnm67, Mnm78, Mnm89, Mnm910, Mnm11 }
    public enum MIMO_Operation { Start, Continue }
    public enum MU_MIMO_Operation { uL, dL, uLandDL, spare }
    public enum MappingFunctionType { }
    public enum MaxDAT { dat1, dat2, dat3, dat4, dat5, dat6, dat7, dat8, dat9, dat10, dat15, dat20, dat25, dat30, dat35, dat40 }
    public enum MaxHcContextSpace { dummy, by1024, by2048, by4096, by8192 }
    public enum MaxHcContextSpace_r5_ext { by16384, by32768, by65536, by131072 }
    public enum MaxMRW { }
    public enum MaxNoBits { B640, B1280, B2560, B3840, B5120, B6400, B7680, B8960, B10240, B20480, B40960, B81920, B163840 }
    public enum MaxNoDPDCH_BitsTransmitted { b600, b1200, b2400, b4800, b9600, b19200, b28800, b38400, b48000, b57600 }
    public enum MaxNoPhysChBitsReceived { dummy, b1200, b2400, b3600, b4800, b7200, b9600, b14400, b19200, b28800, b38400, b48000, b57600, b67200, b76800 }
    public enum MaxNoSCCPCH_RL { Rl1 }
    public enum MaxNumberOfReportingCellsType1 { e1, e2, e3, e4, e5, e6 }
    public enum MaxNumberOfReportingCellsType2 { e1, e2, e3, e4, e5, e6, e7, e8, e9, e10, e11, e12 }
    public enum MaxNumberOfReportingCellsType3 { viactCellsPlus1, viactCellsPlus2, viactCellsPlus3, viactCellsPlus4, viactCellsPlus5, viactCellsPlus6 }
    public enum MaxNumberOfTF { }
    public enum MaxNumberOfTFC_DL { tfc16, tfc32, tfc48, tfc64, tfc96, tfc128, tfc256, tfc512, tfc1024 }
    public enum MaxNumberOfTFC_UL { dummy1, dummy2, tfc16, tfc32, tfc48, tfc64, tfc96, tfc128, tfc256, tfc512, tfc1024 }
    public enum TemporaryOffset2 { to2, to3, to4, to6, to8, to10, to12, infinite }
    public enum ThresholdPositionChange { }
    public enum ThresholdSFN_GANSS_TOW { us1, us2, us3, us5, us10, us20, us50, us100 }
    public enum ThresholdSFN_GPS_TOW { ms1, ms2, ms3, ms5, ms10, ms20, ms50, ms100 }
    public enum ThresholdSFN_GPS_TOW_us { us1, us2, us3, us5, us10, us20, us50, us100 }
    public enum ThresholdSFN_SFN_Change { }
    public enum TimeSlotLCR_ext { ts7, spare3, spare2, spare1 }
    public enum TimeToTrigger { ttt0, ttt10, ttt20, ttt40, ttt60, ttt80, ttt100, ttt120, ttt160, ttt200, ttt240, tt320, ttt640, ttt1280, ttt2560, ttt5000 }
    public enum TimerDAR_r6 { Ms40, Ms80, Ms120, Ms160, Ms240, Ms320, Ms480, Ms640, Ms960, Ms1280, Ms1920, Ms2560, Ms3840, Ms5120 }
    public enum TimerDiscard { td0_1, td0_25, td0_5, td0_75, td1, td1_25, td1_5, td1_75, td2, td2_5, td3, td3_5, td4, td4_5, td5, td7_5 }
    public enum TimerEPC { te50, te60, te70, te80, te90, te100, te120, te140, te160, te180, te200, te300, te400, te500, te700, te900 }
    public enum TimerMRW { te50, te60, te70, te80, te90, te100, te120, te140, te160, te180, te200, te300, te400, te500, te700, te900 }
    public enum TimerOSD_r6 { }
    public enum TimerPoll { tp10, tp20, tp30, tp40, tp50, tp60, tp70, tp80, tp90, tp100, tp110, tp120, tp130, tp140, tp150, tp160, tp170, tp180, tp190, tp200, tp210, tp220, tp230, tp240, tp250, tp260, tp270, tp280, tp290, tp300, tp310, tp320, tp330, tp340, tp350, tp360, tp370, tp380, tp390, tp400, tp410, tp420, tp430, tp440, tp450, tp460, tp470, tp480, tp490, tp500, tp510, tp520, tp530, tp540, tp550, tp600, tp650, tp700, tp750, tp800, tp850, tp900, tp950, tp1000 }
    public enum TimerPollPeriodic { tper100, tper200, tper300, tper400, tper500, tper750, tper1000, tper2000 }
    public enum TimerPollProhibit { tpp10, tpp20, tpp30, tpp40, tpp50, tpp60, tpp70, tpp80, tpp90, tpp100, tpp110, tpp120, tpp130, tpp140, tpp150, tpp160, tpp170, tpp180, tpp190, tpp200, tpp210, tpp220, tpp230, tpp240, tpp250, tpp260, tpp270, tpp280, tpp290, tpp300, tpp310, tpp320, tpp330, tpp340, tpp350, tpp360, tpp370, tpp380, tpp390, tpp400, tpp410, tpp420, tpp430, tpp440, tpp450, tpp460, tpp470, tpp480, tpp490, tpp500, tpp510, tpp520, tpp530, tpp540, tpp550, tpp600, tpp650, tpp700, tpp750, tpp800, tpp850, tpp900, tpp950, tpp1000 }
    public enum TimerRST { tr50, tr100, tr150, tr200, tr250, tr300, tr350, tr400, tr450, tr500, tr550, tr600, tr700, tr800, tr900, tr1000 }
    public enum TimerReordering { tr50, tr100, tr150, tr200, tr400, tr600, tr800, tr1000 }
    public enum TimerStatusPeriodic { tsp100, tsp200, tsp300, tsp400, tsp500, tsp750, tsp1000, tsp2000 }
    public enum TimerStatusProhibit { tsp10, tsp20, tsp30, tsp40, tsp50, tsp60, tsp70, tsp80, tsp90, tsp100, tsp110, tsp120, tsp130, tsp140, tsp150, tsp160, tsp170, tsp180, tsp190, tsp200, tsp210, tsp220, tsp230, tsp240, tsp250, tsp260, tsp270, tsp280, tsp290, tsp300, tsp310, tsp320, tsp330, tsp340, tsp350, tsp360, tsp370, tsp380, tsp390, tsp400, tsp410, tsp420, tsp430, tsp440, tsp450, tsp460, tsp470, tsp480, tsp490, tsp500, tsp510, tsp520, tsp530, tsp540, tsp550, tsp600, tsp650, tsp700, tsp750, tsp800, tsp850, tsp900, tsp950, tsp1000 }
    public enum TimingMaintainedSynchInd { @false }
    public enum TotalRLC_AM_BufferSize { }
    public enum TotalRLC_AM_BufferSize_r5_ext { kb200, kb300, kb400, kb750 }
    public enum TotalRLC_AM_BufferSize_v920ext { kb1150, kb1250 }
    public enum TotalRLC_AM_BufferSize_va40ext { kb1500, kb1800, kb2300, kb2550 }
    public enum TotalRLC_AM_BufferSize_vb50ext { }
    public enum TrafficVolumeEventType { e4a, e4b, Event4a = e4a, MeasurementEventNone = -1 }
    public enum TrafficVolumeThreshold { }
    public enum TransferMode { }
    public enum TransmissionTimeInterval { tti10, tti20, tti40, tti80 }
    public enum TransmissionWindowSize { tw1, tw8, tw16, tw32, tw64, tw128, tw256, tw512, tw768, tw1024, tw1536, tw2047, tw2560, tw3072, tw3584, tw4095 }
    public enum Treset_ResetTimer { rt1, rt2, rt3, rt4 }
    public enum TriggeringCondition1 { }
    public enum TriggeringCondition2 { }
    public enum Tutran_Ganss_DriftRate { ugdr0, ugdr1, ugdr2, ugdr5, ugdr10, ugdr15, ugdr25, ugdr50, ugdrMinus1, ugdrMinus2, ugdrMinus5, ugdrMinus10, ugdrMinus15, ugdrMinus25, ugdrMinus50, spare }
    public enum TxRxFrequencySeparation { }
    public enum UDRE { LessThan1, Between1andMinus4, Between4andMinus8, Over8 }
    public enum UDREGrowthRate { growth_1_5, growth_2, growth_4, growth_6, growth_8, growth_10, growth_12, growth_16 }
    public enum UDREValidityTime { val_20sec, val_40sec, val_80sec, val_160sec, val_320sec, val_640sec, val_1280sec, val_2560sec }
    public enum UE_DPCCH_Burst { subframes1, subframes2, subframes5, spare1 }
    public enum UE_DRX_Cycle { subframes4, subframes5, subframes8, subframes10, subframes16, subframes20, spare2, spare1 }
    public enum UE_DRX_Cycle_InactivityThreshold { sub_frames_0, sub_frames_1, sub_frames_2, sub_frames_4, sub_frames_8, sub_frames_16, sub_frames_32, sub_frames_64, sub_frames_128, sub_frames_256, sub_frames_512, spare5, spare4, spare3, spare2, spare1 }
    public enum UE_DTX_Cycle1_10ms { SubframesMinus1, SubframesMinus5, SubframesMinus10, SubframesMinus20 }
    public enum UE_DTX_Cycle1_2ms { SubFrames1, SubFrames4, SubFrames5, SubFrames8, SubFrames10, SubFrames16, SubFrames20, Spare1 }
    public enum UE_DTX_Cycle2InactivityThreshold { EDch_tti_1, EDch_tti_4, EDch_tti_8, EDch_tti_16, EDch_tti_32, EDch_tti_64, EDch_tti_128, EDch_tti_256, Spare8, Spare7, Spare6, Spare5, Spare4, Spare3, Spare2, Spare1 }
    public enum UE_DTX_Cycle2_10ms { }
    public enum UE_DTX_Cycle2_2ms { sub_frames_4, sub_frames_5, sub_frames_8, sub_frames_10, sub_frames_16, sub_frames_20, sub_frames_32, sub_frames_40, sub_frames_64, sub_frames_80, sub_frames_128, sub_frames_160, spare4, spare3, spare2, spare1 }
    public enum UE_DTX_long_preamble_length { }
    public enum UE_GrantMonitoring_InactivityThreshold { e_dch_tti_0, e_dch_tti_1, e_dch_tti_2, e_dch_tti_4, e_dch_tti_8, e_dch_tti_16, e_dch_tti_32, e_dch_tti_64, e_dch_tti_128, e_dch_tti_256, spare6, spare5, spare4, spare3, spare2, spare1 }
    public enum UE_MeasurementQuantity { }
    public enum UE_Positioning_ErrorCause { notEnoughOTDOA_Cells, notEnoughGPS_Satellites, assistanceDataMissing, notAccomplishedGPS_TimingOfCellFrames, undefinedError, requestDeniedByUser, notProcessedAndTimeout, referenceCellNotServingCell }
    public enum UE_Positioning_ErrorCause_r7 { notEnoughOTDOA_Cells, notEnoughGPS_Satellites, assistanceDataMissing, notAccomplishedGPS_TimingOfCellFrames, undefinedError, requestDeniedByUser, notProcessedAndTimeout, referenceCellNotServingCell, notEnoughGANSS_Satellites, notAccomplishedGANSS_TimingOfCellFrames, spare6, spare5, spare4, spare3, spare2, spare1 }
    public enum UE_Positioning_GANSS_SBAS_ID { waas, egnos, msas, gagan, spare4, spare3, spare2, spare1 }
    public enum UE_Positioning_MeasurementInterval { E5, E15, E60, E300, E900, E1800, E3600, E7200 }
    public enum UE_Positioning_MethodType { uE_Assisted, uE_Based, uE_BasedPreferred, uE_AssistedPreferred }
    public enum UE_Positioning_ResponseTime { }
    public enum UE_PowerClassExt { class1, class2, class3, class4, spare4, spare3, spare2, spare1 }
    public enum UE_SpecificCapabilityInformation_LCRTDD { nF, nFMcTriRxUniTx, nFMcTriRxTriTx, nFMcHexRxUniTx, nFMcHexRxTriTx, nFMcHexRxHexTx, nFMcTwoRxUniTxDiscontiguous, nFMcTwoRxTwoTxDiscontiguous, nFMcTwoRxUniTxContiguous, nFMcTwoRxTwoTxContiguous, spare6, spare5, spare4, spare3, spare2, spare1 }
    public enum UL_AMR_Rate { }
    public enum UL_CompressedModeMethod { sf_2, higherLayerScheduling }
    public enum UL_DPCCH_SlotFormat { }

    public enum CN_DomainIdentity { cs_domain, ps_domain, Cs_Domain = cs_domain,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        CSDomain = cs_domain,
}

    public enum E_DCH_TTI { tti10, tti2 }

    public enum MBMS_TCTF_Presence { MBMS_tctf_presence }

    public enum InterRATInfo { gsm }
}
