using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Quavilor
{
  internal enum ChannelType
  {
    Ccch = 0,
    Pcch = 1,
    BcchBch = 2,
    BcchDlSch = 3,
    Dcch = 4,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum ConnectionType
  {
    Master = 0,
    Slave = 1,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum ControlRAT
  {
    Na = 0,
    Lte = 1,
    Hspa = 2,
    Edge = 3,
    Hedge = 4,
    LteSdr = 5,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum EmmState
  {
    Null = 0,
    Deregistered = 1,
    RegisteredInitiated = 2,
    Registered = 3,
    TauInitiated = 4,
    ServiceReuestInitiated = 5,
    DeregisteredInitiated = 6,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum EmmFunctionalState
  {
    Detached = 0,
    Idle = 1,
    Connected = 2,
    DetachedDeprecated = 6,
    IdleDeprecated = 7,
    ConnectedDeprecated = 8,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum AntennaNumber4bytes : long
  {
    One = 0L,
    Two = 1L,
    Four = 2L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum AntennaNumber1byte
  {
    One = 0,
    Two = 1,
    Four = 2,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum CnDomainId
  {
    Idle = 0,
    CsDomain = 1,
    PsDomain = 2,
    CsPs = 3,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum ActiveInfo : long
  {
    Active = 0L,
    Deactive = 1L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum LteBandwidth : long
  {
    MHz1_4 = 0L,
    MHz3 = 1L,
    MHz5 = 2L,
    MHz10 = 3L,
    MHz15 = 4L,
    MHz20 = 5L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum Band : ulong
  {
    Unknown = 0U,
    BAND_1_2100 = 1U,
    BAND_2_1900 = 2U,
    BAND_3_1800 = 4U,
    BAND_4_1700_2100 = 8U,
    BAND_5_850 = 16U,
    BAND_6 = 32U,
    BAND_7 = 64U,
    BAND_8_900 = 128U,
    BAND_9 = 256U,
    BAND_10 = 512U,
    BAND_11 = 1024U,
    BAND_12 = 2048U,
    BAND_13 = 4096U,
    BAND_14 = 8192U,
    BAND_17 = 65536U,
    BAND_33 = 4294967296U,
    BAND_34 = 8589934592U,
    BAND_35 = 17179869184U,
    BAND_36 = 34359738368U,
    BAND_37 = 68719476736U,
    BAND_38 = 137438953472U,
    BAND_39 = 274877906944U,
    BAND_40 = 549755813888U,
    BAND_MAX = 1099511627776U,
    Undefined = 131072U,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum CommonRAT
  {
    NotSelected = 0,
    Gsm = 1,
    Gprs = 2,
    Umts = 3,
    Edge = 4,
    Hspa = 5,
    Lte = 6,
    GsmG = 16,
    GsmCompact = 17,
    Utran = 18,
    GsmEgprs = 19,
    UtranHsdpa = 20,
    UtranHsupa = 21,
    UtranHspa = 22,
    EUtran = 23,
    None = 24,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum CpType : long
  {
    Normal = 0L,
    Extended = 1L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum LteRatType
  {
    Eutra = 0,
    UtraFdd = 1,
    UtraTdd = 2,
    Geran = 3,
    Cdma20001xRtt = 4,
    Cdma2000Hrpd = 5,
    None = 6,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum CqiPeriodicFeedbackType : long
  {
    Invalid = 0L,
    PeriodicMode1_0 = 16L,
    PeriodicMode1_1 = 17L,
    PeriodicMode2_0 = 32L,
    PeriodicMode2_1 = 33L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum CqiAperiodicFeedbackType : long
  {
    Invalid = 0L,
    AperiodicMode1_2 = 18L,
    AperiodicMode2_0 = 32L,
    AperiodicMode2_2 = 34L,
    AperiodicMode3_0 = 48L,
    AperiodicMode3_1 = 49L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum EnableInfo
  {
    Enable = 0,
    Disable = 1,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum ActivateDeactivate : long
  {
    Activate = 0L,
    Deactivate = 1L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum BasicItemId
  {
    CommonBasicInformation = 0,
    CommonCellInformation = 1,
    CommonDataInformation = 2,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum EdgeItemId
  {
    EdgeTimeslotInfo = 0,
    EdgeRlcInfo = 1,
    EdgeServingCellMeasReport = 3,
    EdgePhyDedicatedStateInfo = 4,
    EdgeServingCellInfo = 5,
    EdgeNeighborCellInfo = 6,
    Edge3GNeighborCellInfo = 7,
    EdgeHandoverInfo = 8,
    EdgeHandoverHistoryInfo = 9,
    EdgeBasicInfo = 10,
    EdgeMeasurementInfo = 11,
    EdgePowerControl = 12,
    EdgeThroughputInfo = 13,
    EdgeSnpLlcInfo = 14,
    EdgeLlcThroughputInfo = 15,
    EdgeQosInfo = 16,
    EdgeMmGmmInfo = 17,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum LteItemId
  {
    LtePhyPhyStatusInfo = 0,
    LtePhyCellSearchMeasInfo = 1,
    LtePhySystemInfo = 4,
    LtePhyChanQualInfo = 5,
    LtePhyParameterInfo = 6,
    LtePhyPhichInfo = 7,
    LteL1RfInfo = 16,
    LteL1SyncInfo = 17,
    LteL1DownlinkInfo = 18,
    LteL1UplinkInfo = 19,
    LteL1MeasurementConfig = 24,
    LteL2UlSpecificParam = 48,
    LteL2DlSchConfig = 49,
    LteL2UlSchConfig = 50,
    LteL2TimeAlignmentTimer = 51,
    LteL2PhrConfig = 52,
    LteL2PreambleInfo = 53,
    LteL2PowerRampingStep = 54,
    LteL2RaSupervisionInfo = 55,
    LteL2MaxHarqMsg3Tx = 56,
    LteL2RachInfo = 57,
    LteL2RntiInfo = 58,
    LteL2UlSyncStatInfo = 60,
    LteL2RbInfo = 64,
    LteL2RlcStatusInfo = 65,
    LteL2PdcpUlInfo = 66,
    LteL2PdcpDlInfo = 67,
    LteRrcServingCellInfo = 80,
    LteRrcStatusVariableInfo = 81,
    LteRrcPeerMsgInfo = 82,
    LteRrcTimerInfo = 83,
    LteRrcAsnVerInfo = 84,
    LteNasSimDataInfo = 88,
    LteNasStateVariableInfo = 89,
    LteNasL3MmMsgInfo = 90,
    LteNasPlmnSelectionInfo = 91,
    LteNasSecurityInfo = 92,
    LteNasPdpInfo = 93,
    LteNasIpInfo = 94,
    LteNasL3SmMsgInfo = 95,
    LteDataThroughputInfo = 96,
    LteDataTimingInfo = 97,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum EncryptionInfo_8bit
  {
    Null = 0,
    Snow3G = 1,
    AES = 2,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum EncryptionInfo_32bit : long
  {
    Null = 0L,
    Snow3G = 1L,
    AES = 2L,
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public enum HspaItemId
  {
    HspaGpPowerControlInfo = 0,
    HspaGpTrchBlerInfo = 1,
    HspaGpFingerInfo = 2,
    HspaGdDpaInfo = 3,
    HspaGdDapTxInfo = 5,
    HspaUl1UmtsRfInfo = 16,
    HspaUl1SearchInfo = 17,
    HspaUl1FreqSearchInfo = 18,
    HspaUl1PowerControl = 19,
    HspaUl1OlpcInfo = 20,
    HspaDpchPowerInfo = 21,
    HspaMidTypeInfo = 22,
    HspaCellMeasInfo = 23,
    HspaInterFreqMeasInfo = 24,
    HspaInterRatMeasInfo = 25,
    HspaInternalMeasInfo = 26,
    HspaServingCellInfo = 27,
    HspaIntraFreqReselInfo = 28,
    HspaInterFreqReselInfo = 29,
    HspaUrrcStatusInfo = 32,
    HspaUrrcRbMapping = 33,
    HspaUrrcNetworkInfo = 34,
    HspaUulRachConfigInfo = 40,
    HspaUulUdpchConfigInfo = 41,
    HspaUulPowerInfo = 42,
    HspaUl2UpdcpChanConfInfo = 48,
    HspaUl2RlcAmChanStatInfo = 49,
    HspaUl2UrlcAmConfigInfo = 50,
    HspaUl2RlcUmChanStatInfo = 51,
    HspaUl2UrlcUmConfigInfo = 52,
    HspaUl2UrlcTmConfigInfo = 53,
    HspaUl2WcdmaMacInfo = 54,
    HspaUl2HsMacInfo = 55,
    HspaUl2EulMacInfo = 56,
    HspaUl2EulMacStatInfo = 57,
    HspaEdgeMmGmmInfo = 58,
  }
}
