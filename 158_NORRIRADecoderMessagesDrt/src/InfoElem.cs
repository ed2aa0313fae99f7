using System;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Drt
{
  #region DrtStatus : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum DrtStatus : int
  {
    NotPhaseLockedToGps = 0,
    PhaseLockedToGps = 1,
  }
  #endregion

  #region Bandwidth : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum Bandwidth : int
  {
    AutoSelect = 0,
    Bandwidth1p4Mhz = 1,
    Bandwidth3Mhz = 2,
    Bandwidth5Mhz = 3,
    Bandwidth10Mhz = 4,
    Bandwidth15Mhz = 5,
    Bandwidth20Mhz = 6,
    // The WiMAX channel bandwidths that 129's BandwidthTable names (another version's values; guess: numbered after the
    // LTE ones so that they take none of their numbers).
    _7p5 = 7,
    _10 = 8,
    _15 = 9,
    _20 = 10,
    _25 = 11,
    _30 = 12,
    _35 = 13,
    // The names 353's DRT cell scan composer gives the LTE bandwidths (aliases; guesses: its switch lists them from
    // 15 MHz down to 1.4 MHz, then 20 MHz).
    BandwidthThirdThenHalf = Bandwidth15Mhz,
    BandwidthNinePointSixMhz = Bandwidth10Mhz,
    BandwidthSixPointFiveMhz = Bandwidth5Mhz,
    BandwidthThreePointFiveMHz = Bandwidth3Mhz,
    BandwidthOnePointFourMhz = Bandwidth1p4Mhz,
    BandwidthTwenty = Bandwidth20Mhz,
  }
  #endregion

  #region CyclicPrefix : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum CyclicPrefix : int
  {
    CyclicPrefixAutoSelect = 0,
    CyclicPrefixNormal = 1,
    CyclicPrefixExtended = 2,
    // The names 129's CyclicPrefixTable gives them; Long is another version's (guess: the next number).
    Normal = CyclicPrefixNormal,
    Extended = CyclicPrefixExtended,
    Long = 3,
  }
  #endregion

  #region Duplexing : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum Duplexing : int
  {
    DuplexingAutoSelect = 0,
    DuplexingFdd = 1,
    DuplexingTDD = 2,
    // The names 129's DuplexingTable gives them.
    Unknown = DuplexingAutoSelect,
    FDD = DuplexingFdd,
    TDD = DuplexingTDD,
  }
  #endregion

  #region TxPorts : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum TxPorts : int
  {
    TxPortsAutoSelect = 0,
    TxPorts1 = 1,
    TxPorts2 = 2,
    TxPorts4 = 3,
    // The transmit ports that 129's TxPortsTable names (another version's values; guess: numbered after these).
    Tx0 = 4,
    Tx1 = 5,
    Tx0NTx1 = 6,
    Diversity = 7,
  }
  #endregion

  #region DetectionMode : int
  /// <summary>
  /// New Detection Mode flag for tracking the new searching for preamble algorithm.  
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum DetectionMode : int
  {
    FastMode = 0,
    RobustMode = 1,
    ReservedMode = 2,
  }
  #endregion


  #region NoYesBit : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum NoYesBit : int
  {
    No = 0,
    Yes = 1,
  }
  #endregion

  #region OperationMode : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum OperationMode : int
  {
    Normal = 0,
    Enhanced = 1,
    Survey = 2,
  }
  #endregion

  #region OperationModeWcdma : int
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public enum OperationModeWcdma : int
  {
    Normal = 0,
    Enhanced = 1,
    Survey = 2,
  }
  #endregion

}
