using System;
using NORRIRA.Core;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.TagAndValue
{
    // IEvaluator stands in IEvaluator.cs; its repeat here is left out.

    /// <summary>
    /// Test point ids for the LTE physical layer. Values 0 to 138 fit in one byte, but the second
    /// range reaches 280, so storage needs at least 16 bits. Numbers 12, 23–27 and 32–35 have no
    /// member. Such a raw value casts to an unnamed enum value, not to Unknown.
    /// </summary>
    public enum PhyTestPointId
    {
        PhyCtrlState                = 0,        /// PHY Control Task (PCT) state.
        RfCtrlState                 = 1,        /// RF Control Task (RCT) state.
        /// <summary>
        /// The value is scaled by 100, so a raw 2350 is 23.50 dBm. Divide as a decimal, since
        /// integer division drops the fraction.
        /// </summary>
        TxPower                     = 2,        /// LTE transmitter power in dBm *100.
        SrsTxPower                  = 3,        /// SRS Tx power in dBm *100.
        /// <summary>
        /// A raw 11250 is a path loss of 112.50 dB.
        /// </summary>
        DlPathloss                  = 4,        /// Updated DL path loss in dB*100.
        RaPreambleMaxPower          = 5,        /// Maximum pre-amble power in dBm*100.
        /// <summary>
        /// This is also dBm*100, so a target of -104.50 dBm would be a raw -10450.
        /// </summary>
        RaPreambleReceivedTargetPower    = 6,   /// Target receive power for pre-amble during RACH procedure dBm*100.
        RaPreambleTxPower           = 7,        /// Pre-amble transmit power signalled by RRC dBm*100.
        TxPowerPusch                = 8,        /// Tx Power for PUSCH channel.
        TxPowerPucch                = 9,        /// Tx Power for PUCCH channel.
        Mpr                         = 10,       /// MPR factor is used to reduce the maximum tx power for cell-edge users.
        AMpr                        = 11,       /// Additional Maximum Power Reduction factor.
        RegularAgcDagcRsrpRx1       = 13,       /// RSRP measurement Rx1.
        RegularAgcDagcRsrpRx2       = 14,       /// RSRP measurement Rx2.
        RegularAfcDigCorrection     = 15,       /// AFC correction in Hz.
        RegularAfcAnaCorrection     = 16,       /// AFC correction in Hz.
        DdfeOutputReal              = 17,       /// DDFE equalized output, real.
        DdfeOutputImag              = 18,       /// DDFE equalized output, imaginary.
        DdfeFreqCorrection          = 19,       /// DDFE correction.
        InitialAfcVcxoCorrectionAbs    = 20,      /// VCXO frequency correction applied, in Hz (absolute).
        InitialAfcVcxoCorrectionDelta  = 21,      /// VCXO frequency correction applied, in Hz (delta).
        InitialAfcDifoOutput           = 22,      /// Frequency error in Hz estimated in the DIFO algorithm.
        DlTimeSync                     = 28,      /// DL time synchronization.
        WidebandCqiCw0                 = 29,      /// Wideband CQI codeword 0.
        WidebandCqiCw1                 = 30,      /// Wideband CQI codeword 1.
        /// <summary>
        /// 10 sub-bands at 4 bits each make 40 bits, more than a 32-bit integer holds.
        /// </summary>
        DcqiResultPeriodic             = 31,      /// Periodic DCQI per band (10 sub-bands, 4 bits each).
        Ri                             = 36,      /// Indicate the Rank.
        Cfi                            = 37,      /// Number of symbols used for PCFICH.
        PucchFormat                    = 38,      /// formatIndicator in IE PUCCH-FormatIndication.
        MibSu1                         = 39,      /// Status of system frame nr.
        MibDlBw                        = 40,      /// dl-Bandwidth in MIB in number of resource blocks.
        MibNumTxAnt                    = 41,      /// Number of TX antennas for LTE signals.
        MibSfn                         = 42,      /// Current system frame number (at the moment of MIB).
        DlHarqIdCw0                    = 43,      /// Harq ID of the received HARQ process in TB, codeword 0.
        DlHarqIdCw1                    = 44,      /// Harq ID of the received HARQ process in TB, codeword 1.
        DlHarqRvDlschCw0               = 45,      /// Redundancy version for DL-SCH, codeword 0.
        DlHarqRvDlschCw1               = 46,      /// Redundancy version for DL-SCH, codeword 1.
        DlHarqNdiDlschCw0              = 47,      /// New Data Indicator for DL-SCH, codeword 0.
        DlHarqNdiDlschCw1              = 48,      /// New Data Indicator for DL-SCH, codeword 1.
        McsDlschCw0                    = 49,      /// MCS for DL-SCH, codeword 0.
        McsDlschCw1                    = 50,      /// MCS for DL-SCH, codeword 1.
        SnrRx1                         = 51,      /// Signal-to-noise ratio estimate, Rx1.
        SnrRx2                         = 52,      /// Signal-to-noise ratio estimate, Rx2.
        DrxMacInfo                     = 53,      /// DRX Mac information.
        DrxSleepTime                   = 54,      /// DRX Sleep time.
        DrxRxonCnt                     = 55,      /// DRX RX ON Count.
        DrxUnused1                     = 56,      /// Unused.
        SyncMgmtState                  = 57,      /// Synchronization management not in sync, 0= in sync, else out of sync
        DlschCw0CrcErrorInd            = 58,      /// CRC result for each received TB, codeword 0.
        DlschCw1CrcErrorInd            = 59,      /// CRC result for each received TB, codeword 1.
        PchCrcErrorInd                 = 60,      /// CRC result for each received TB, PCH.
        PbchCrcErrorInd                = 61,      /// CRC result for each received TB, PBCH.
        DbchTbCrcErrorInd              = 62,      /// CRC result for each received TB, DBCH.
        RssiResult                     = 63,      /// Received signal strength indicator.
        RsrpResult                     = 64,      /// Reference signal received power.
        RsrqResult                     = 65,      /// Reference signal received quality.
        /// <summary>
        /// At about 0.3 m per nanosecond, an estimate of 1000 ns corresponds to roughly 300 m.
        /// </summary>
        MeanDelayEstimate              = 66,      /// Mean Delay Estimate in nano sec: speed of light * delay = meters.
        BlerPdschCInitial              = 67,      /// BLER based on initial transmissions (CRC results).
        BlerPdschSiInitial             = 68,      /// BLER for broadcast, based on initial transmissions (CRC results).
        BlerPdschCTotal                = 69,      /// BLER based on initial and retransmissions (CRC results).
        CblerPdsch                     = 70,      /// CBLER, based on CB CRC results.
        BerPdschC                      = 71,      /// BER (turbo decoding).
        BerPdschSi                     = 72,      /// BER (turbo decoding), codeword 1.
        TputPdschC                     = 73,      /// DL effective throughput.
        TputPrePdschC                  = 74,      /// DL before-retransmissions throughput.
        TputPrePusch                   = 75,      /// UL throughput.
        TputPhyPdschC                  = 76,      /// DL PHY throughput.
        TputPhyPusch                   = 77,      /// UL PHY throughput.
        DlCoderateCw0                  = 78,      /// DL code rate.
        DlCoderateCw1                  = 79,      /// DL code rate.
        DlCoderateSi                   = 80,      /// DL code rate Si (including PCH resource elements).
        DlCoderateP                    = 81,      /// DL code rate P.
        NumRxDlsch1cw                  = 82,      /// Number of received single codeword data TBs.
        NumRxDlsch2cw                  = 83,      /// Number of received single codeword data TBs.
        NumDlHarqNdiDlschCw0           = 84,      /// Number of transport blocks of single codeword sent by eNodeB.
        NumDlHarqNdiDlschCw1           = 85,      /// Number of transport blocks of single codeword sent by eNodeB.
        NumUnexpectedRetrans           = 86,      /// Number of unexpected retransmissions.
        NumDlAssignments               = 87,      /// Counter for the number of DL assignments.
        NumUlSg                        = 88,      /// Number of total UL grants.
        PhyTpPuschTpc                  = 89,      /// Power control for the PUSCH.
        PhyTpPucchTpc                  = 90,      /// Power control for the PUCCH.
        TpcFi                          = 91,      /// Tx power control command from filtering process.
        TpcGi                          = 92,      /// Tx power control command from grant process.
        DdseOutputReal                 = 93,      /// Downlink DL Channel estimation, real.
        DdseOutputImag                 = 94,      /// Downlink DL Channel estimation, imaginary.
        UlSrInd                        = 95,      /// UL Scheduling Request Indicator.
        NumUlAckInd                    = 96,      /// Number of ACK/NACK in UL.
        RlMonInSyncBler1ms             = 97,      /// RL-monitoring block error ratio 1ms occasions.
        RlMonOutSyncBler1ms            = 98,      /// RL-monitoring block error ratio 1ms occasions.
        RlMonSnrAvg200ms               = 99,      /// RL-monitoring SNR average per 200 ms.
        RlMonOutSyncN310               = 100,     /// Status N310 timer.
        RlMonInSyncN311                = 101,     /// Status N311 timer.
        RmTxpcState                    = 102,     /// RM-Tx power control state;
        RmPleState                     = 103,     /// Page listening execution state; 1=sleep,2=idle active,3=re-synchronize,4=power save,5=paging channel listen
        MibPhichDuration               = 104,     /// MIB Phich Duration, Normal or Extended.
        MibPhichResource               = 105,     /// Mib Phich Resource: 1/6,1/2,1,2 times of BW.
        CellDetectionCycleStar         = 106,     /// Cell Detection Cycle Start Time, within 10ms frame period.
        CellDetectionCycleEnd          = 107,     /// Cell Detection Cycle END Time, within 10ms frame interval.
        ReqSiType                      = 108,     /// Type of SI requested to be scheduled.
        DeltaPreambleMsg3              = 109,     /// RA msg3.
        P0Pre                          = 110,     /// P0, signalled by RRC.
        UlTypeIndicator                = 111,     /// UL type indicator - to indicate the use of some fields in the M0 record.
        PuschSchedulingTypeInd         = 112,     /// PUSCH scheduling type indication.
        NumCrcOkDlschCw0               = 113,     /// DLSCH CW0 CRC OK counter.
        NumCrcOkDlschCw1               = 114,     /// DLSCH CW1 CRC OK counter.
        TbSizeByteDbchCw0              = 115,     /// DBCH transport block size.
        TbSizeByteDlschCw0             = 116,     /// DLSCH transport block size.
        TbSizeByteDlschCw1             = 117,     /// DLSCH CW1 transport block size.
        DlHarqRvDbch                   = 118,     /// DBCH CW0 redundancy version.
        DlHarqNdiDbch                  = 119,     /// DBCH CW0 New data indicator.
        NumDlHarqNdiDbch               = 120,     /// TB infoCount DBCH TB.
        NumRxDbch                      = 121,     /// How many DBCH packet it got.
        NumCrcOkDbch                   = 122,     /// DBCH CW0 TB CRC OK counter.
        /// <summary>
        /// The range 0 to 3 fits in two bits.
        /// </summary>
        SiRv                           = 123,     /// Redundancy version (0 to 3), received for SI scheduling info.
        NoiseVarianceRx1               = 124,     /// Noise variance in LTE symbols, Rx 1.
        NoiseVarianceRx2               = 125,     /// Noise variance in LTE symbols, Rx 2.
        AgcRssiReportRx1               = 126,     /// Received signal strength indicator, Rx 1.
        AgcRssiReportRx2               = 127,     /// Received signal strength indicator, Rx 2.
        AgcTotalGainReportRx1          = 128,     /// Total RxAGC gain level, note this is an unsigned value, Rx 1.
        AgcTotalGainReportRx2          = 129,     /// Total RxAGC gain level, note this is an unsigned value, Rx 2.
        AgcAnGainReportRx1             = 130,     /// Analog RxAGC gain, note this is an unsigned value, Rx 1.
        AgcAnGainReportRx2             = 131,     /// Analog RxAGC gain, note this is an unsigned value, Rx 2.
        AfcEstFineFreqError            = 132,     /// Fine frequency estimation result, in Hz.
        AfcCalcFreqCorr                = 133,     /// Frequency correction value calculated by the AFC algorithm, in Hz.
        /// <summary>
        /// One unit is about 9.54 us, so a raw error of 100 is about 954 us.
        /// </summary>
        AfcTimeError                   = 134,     /// Time error result, in sym_clk of 9.539982266253841us period.
        AfcTimeCorr                    = 135,     /// Time correction value in QFrac.
        TaAccumulated                  = 136,     /// Since 3GPP release 8, timing advance values are accumulated.
        RlMonInSyncAccMeasWin          = 137,     /// RL-monitoring OUT of synchronization accumulated meas window.
        RlMonOutSyncAccMeasWin         = 138,     /// RL-monitoring IN synchronization accumulated meas window.
        /// <summary>
        /// The second range starts here at 257 (0x101). Numbers 139–256 have no member and cast to
        /// unnamed values.
        /// </summary>
        MeasConfig                     = 257,     /// Contain either the measurement configuration or the measurement object configuration.
        MeasDtfeResult                 = 258,     /// Result of the cell search, delay, frequency offsets, and fingerprint.
        PhyCtrlTaskSched               = 259,     /// L1 task schedule time record.
        DcqiResultAperiodic            = 260,     /// Aperiodic class detection result, 4 bits per class.
        DrxTimers                      = 261,     /// DRX Timers.
        NumDlHarqRvDlschCw0            = 262,     /// DLSCH CW0 redundancy version.
        NumDlHarqRvDlschCw1            = 263,     /// DLSCH CW1 redundancy version.
        NumDlschTbPerMcs               = 264,     /// Number of DLSCH TBs, per MCS.
        DciDecoding                    = 265,     /// Record to collect DCI decoding DL cch.
        DciFormatRntiInfo              = 266,     /// DciFormatRntiInfo - to collect the DCI formats received in DL cch.
        PhichResourceIndex             = 267,     /// Group index or resource index in PHICH.
        DlRbAllocation                 = 268,     /// Virtual resource allocation for distributed localization or resource allocation block type.
        MeasCellTiming                 = 269,     /// TSFN (Timing of the Frame)/DTX symbols (Direct to SFN) of the cell per cell type.
        MeasSnaphot                    = 270,     /// Contains the SIR and TPC per cell.
        PdcchNumMatches                = 271,     /// Number of PDCCH matches.
        RachFirstUlTb                  = 272,     /// PRACH first UL TB location.
        NumDlHarqRvDbch                = 273,     /// DBCH CW0 redundancy version.
        MeasRepResult                  = 274,     /// Contains the measurement report result.
        DetectedCells                  = 275,     /// Lists up to 29 PCIs of the detected cells.
        SsigScanMetric                 = 276,     /// SSIG and carrier power of the searched carrier in Hz.
        CellfinderResult               = 277,     /// Result of running cell search algorithm.
        DlPdschBlerPerMcs              = 278,     /// PDSCH BLER per MCS.
        DiscardedCells                 = 279,     /// Detected PCIs that was filtered out. Can be empty.
        CurrentServingCell             = 280,     /// Current serving cell.


        /// <summary>
        /// 0xFFFF is 65535, the largest 16-bit value and far above the highest real id, 280, so it
        /// cannot collide with a test point. It is not zero, so an unset PhyTestPointId reads as
        /// PhyCtrlState, not Unknown.
        /// </summary>
        Unknown = 0xFFFF,
    }
}
