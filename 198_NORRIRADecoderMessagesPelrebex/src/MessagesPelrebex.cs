using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  #region Enumerations

  public enum PelrebexTargetSystem
  {
    ModeReport, 
    L3Gsm, 
    L3Wcdma
  }

  public enum PelrebexProcessId : ushort
  {
    Umacul = 0x01, 
    Urlcul = 0x04, 
    Urrcbp = 0x07, 
    Urrcdc = 0x08, 
    Urrcm = 0x09, 
    L1g = 0x0c, 
    Dll1 = 0x0d, 
    Llc = 0x0f, 
    Rlc = 0x11, 
    Rrc = 0x12, 
    Grr = 0x13, 
    Gmm = 0x1b, 
    Mma = 0x1f, 
    Mme = 0x20, 
    Mmr = 0x21, 
    Mnc = 0x22, 
    Sim = 0x2b, 
    Smr = 0x2c, 
    Cmc = 0x36, 
    Urrcm_resel_mon = 0xc8, 
    Urlc_trace = 0xef, 
    Mac_s = 0xf1, 
    RrMon = 0xf3, 
    Invalid = 0xffff, 
  }

  #endregion

  #region GSM

  #region L1g

  internal enum ProcessL1g : ushort
  {
    MPH_CHANNEL_ASSIGN_REQ = 0x15, 
  }

  #endregion

  #region Dll1

  internal enum ProcessDll1 : ushort
  {
    DL_UNIT_DATA_REQ = 0x03, 
    DL_DATA_REQ = 0x04, 
    DL_ESTABLISH_REQ = 0x05, 
    DL_RESUME_REQ = 0x09, 
  }

  #endregion

  #region Llc

  internal enum ProcessLlc : ushort
  {
    LLGMM_UNIT_DATA_REQ = 0x08, 
  }

  #endregion

  #region Rlc

  internal enum ProcessRlc : ushort
  {
    MAC_RLC_UPLINK_PDCH_IND = 0x1a, 
    MAC_RLC_DOWNLINK_PDCH_IND = 0x1f, 
  }

  #endregion

  #region Grr

  internal enum ProcessGrr : ushort
  {
    RR_CLASSMARK_IND = 0x05, 
    RR_EST_REQ = 0x0f, 
    MAC_GRR_DATA_IND = 0x36, 
    MPH_SYSINO_CNF = 0x48, 
    SIGNAL_MPH_DATA_IND = 0x4a, 
    SIGNAL_MPH_SCELL_RXLEV_IND = 0x4d, 
    SIGNAL_MPH_NCELL_RXLEV_IND = 0x4e, 
  }

  #endregion

  #region Mac_s

  internal enum ProcessMac_s : ushort
  {
    MMT_IMMEDIATE_ASSIGNMENT = 0x28, 
    MMT_SYSTEM_INFORMATION = 0x2d, 
    MMT_OTHER = 0x2e, 
  }

  #endregion

  #region Smr

  internal enum ProcessSmr : ushort
  {
    GMMSM_UNITDATA_IND = 0x1c, 
  }

  #endregion

  #region Gmm

  internal enum ProcessGmm : ushort
  {
    GMMSM_UNITDATA_REQ = 0x18, 
  }

  #endregion

  #region Mmr

  internal enum ProcessMmr : ushort
  {
    MMCC_DATA_REQ = 0x01, 
    MM_DATA_IND = 0x12, 
  }

  #endregion

  #region Mme

  internal enum ProcessMme : ushort
  {
    MM_DATA_REQ = 0x03, 
  }

  #endregion

  #region Cmc

  internal enum ProcessCmc : ushort
  {
    MNCC_DISC_REQ = 0x04, 
    MNCC_SETUP_REQ = 0x0d, 
    MMCC_DATA_IND = 0x17, 
  }

  #endregion

  #region Mnc

  internal enum ProcessMnc : ushort
  {
    MNCC_ALERT_IND = 0x44, 
    MNCC_CALL_PROC_IND = 0x45, 
    MNCC_PROGRESS_IND = 0x4e, 
    MNCC_REL_IND = 0x53, 
    MNCC_SETUP_CNF = 0x56, 
  }

  #endregion

  #region Sim

  internal enum ProcessSim : ushort
  {
    MNSI_RAT_CHANGE_EVENT = 0x2c, 
  }

  #endregion

  #endregion

  #region WCDMA

  #region Urrcbp

  internal enum ProcessUrrcbp : int
  {
    TRACE_SI_BLOCK_IND = 0x01, 
    BCCH_BCH_DATA_IND = 0x31, 
    BCCH_FACH_DATA_IND = 0x34, 
    PCCH_DATA_IND = 0x35, 
  }

  #endregion

  #region Urrcm

  internal enum ProcessUrrcm : ushort
  {
    URRCM_STATE_REQ = 0x0b, 
    URRCM_ACTIVE_SET_UPDATE_IND = 0x15, 
    CPHY_INTRA_MEASUREMENT_IND = 0x28, 
    CPHY_INTER_MEASUREMENT_IND = 0x29, 
    CPHY_GSM_MEASUREMENT_IND = 0x2a, 
  }

  #endregion

  #region UrrcmReselMon

  internal enum ProcessUrrcmReselMon : ushort
  {
    URRCM_RESEL_TRACE_EVAL = 0x01, 
  }

  #endregion

  #region Urrcdc

  internal enum ProcessUrrcdc : ushort
  {
    URLC_RRC_AM_DATA_IND = 0x3c, 
    URLC_RRC_UM_DATA_IND = 0x3e, 
    URLC_RRC_TM_DATA_IND = 0x3f, 
  }

  #endregion

  #region Umacul

  internal enum ProcessUmacul : ushort
  {
    PHY_ACTIVATE_IND = 0x06, 
  }

  #endregion

  #region Urlcul

  internal enum ProcessUrlcul : ushort
  {
    URLC_RRC_AM_DATA_REQ = 0x06, 
    URLC_RRC_UM_DATA_REQ = 0x07, 
    URLC_RRC_TM_DATA_REQ = 0x08, 
  }

  #endregion

  #region Rrc

  internal enum ProcessRrc : ushort
  {
    RR_DATA_REQ = 0x03, 
    DL_UNIT_DATA_IND = 0x14, 
    DL_DATA_IND = 0x15, 
    SIGNAL_MPH_MEAS_REPORT = 0x26, 
  }

  #endregion

  #region Urlc_trace

  internal enum ProcessUrlc_trace : ushort
  {
    URLC_TRACE_AM_VTA_IND = 0x02, 
    URLC_TRACE_AM_VRR_IND = 0x03, 
    URLC_TRACE_UL_AM_HISTORY_IND = 0x08, 
    URLC_TRACE_UL_UM_HISTORY_IND = 0x09, 
    URLC_TRACE_UL_TM_HISTORY_IND = 0x0a, 
    URLC_TRACE_DL_AM_HISTORY_IND = 0x0b, 
    URLC_TRACE_DL_UM_HISTORY_IND = 0x0c, 
    URLC_TRACE_DL_TM_HISTORY_IND = 0x0d, 
  }

  #endregion

  #region Mma

  internal enum ProcessMma : ushort
  {
    URRC_ACT_IND = 0x62, 
  }

  #endregion

  #region RrMon

  internal enum ProcessRrMon : ushort
  {
    GRR_MON_CELL_RESEL = 0x01, 
  }

  #endregion

  #endregion

  #region Messages

  public class ProcessSignalPair
  {
    private ushort _processId;
    private ushort _signalId;

    public ushort ProcessId
    {
      get
      {
        return _processId;
      }

      protected set
      {
        _processId = value;
      }
    }

    public ushort SignalId
    {
      get
      {
        return _signalId;
      }

      protected set
      {
        _signalId = value;
      }
    }

    // Methods

    public ProcessSignalPair(ushort processId, ushort signalId)
    {
      this.ProcessId = processId;
      this.SignalId = signalId;
    }

    public override bool Equals(object obj)
    {
      ProcessSignalPair pair = obj as ProcessSignalPair;
      return ((pair != null) && (this.ProcessId == pair.ProcessId)) && (this.SignalId == pair.SignalId);
    }

    public override int GetHashCode()
    {
      return ((this.ProcessId << 0x10) | this.SignalId);
    }

  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum T_UMAC_TTI :
    long
  {
    UMAC_TTI_10 = 0L, 
    UMAC_TTI_20 = 1L, 
    UMAC_TTI_40 = 2L, 
    UMAC_TTI_80 = 3L, 
    UMAC_TTI_NONE = 4L, 
  }
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum T_CH_TYPE :
    long
  {
    E_TRANSPORTCH_RACH_FDD = 0L, 
    E_TRANSPORTCH_CPCH = 1L, 
    E_TRANSPORTCH_BCH = 2L, 
    E_TRANSPORTCH_FACH = 3L, 
    E_TRANSPORTCH_PCH = 4L, 
    E_TRANSPORTCH_DCH = 5L, 
    E_TRANSPORTCH_DSCH = 6L, 
    E_TRANSPORTCH_USCH = 7L, 
    E_TRANSPORTCH_HSDSCH = 8L, 
    E_TRANSPORTCH_E_DCH = 9L, 
    E_TRANSPORTCH_RACH_TDD = 10L, 
    E_TRANSPORTCH_OTHER = 11L, 
    E_TRANSPORTCH_DCH_DPCCH = 12L, 
    E_TRANSPORTCH_DPCCH_HS = 13L, 
    E_TRANSPORTCH_DPDCH_MP = 14L, 
    E_TRANSPORTCH_HSUPA = 15L, 
  }
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum T_RAT :
    long
  {
    RAT_NOT_AVAILABLE = 0L, 
    RAT_GSM = 1L, 
    RAT_UMTS = 2L, 
  }
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum T_URRC_STATE :
    long
  {
    E_URRC_STATE_CELL_DCH = 0L, 
    E_URRC_STATE_CELL_FACH = 1L, 
    E_URRC_STATE_CELL_PCH = 2L, 
    E_URRC_STATE_URA_PCH = 3L, 
    E_URRC_STATE_IDLE = 4L, 
    E_URRC_STATE_IDLE_CCCH = 5L, 
  }
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum SDL_Boolean_8 :
    int
  {
    SDL_False = 0, 
    SDL_True = 1, 
  }
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum T_CN_DOMAIN_ID :
    long
  {
    CMN_DOMAIN = 0L, 
    CS_DOMAIN = 1L, 
    PS_DOMAIN = 2L, 
    ALL_DOMAINS = 3L, 
  }
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum T_CHANNEL_TYPE :
    int
  {
    CHN_SACCH = 1, 
    CHN_SDCCH = 2, 
    CHN_FACCH_H = 3, 
    CHN_FACCH_F = 4, 
    CHN_CCCH = 5, 
    CHN_BCCH = 6, 
    CHN_PCH = 7, 
    CHN_PCCCH = 8, 
    CHN_PBCCH = 9, 
    CHN_PPCH = 10, 
    CHN_PDCH = 11, 
    CHN_PRACH = 12, 
    CHN_RACH = 13, 
  }
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
  public enum SpecialInfo
  {
    NoMeaning = 0, 
    SdlSignalWasReceived = 1, 
    SdlSignalWasSaved = 2, 
    SdlSignalWasReceivedOutOfSavedQueue = 3, 
    SdlSignalWasDiscarded = 4, 
    PseudoSignal = 7, 
  }

  #endregion
  #region Message set definition

  public class PelrebexMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
   {
    // properties 

    protected override Type RootType
    {
      get
      {
        return typeof(PelrebexMessage);
      }
    }

    protected override ICollection<Type> RelayedDecodersBaseTypes
    {
      get
      {
        List<Type> getvalue_result = new List<Type>();
        getvalue_result.Add(typeof(Layer3Message));
        getvalue_result.Add(typeof(GenericInternalMessage));
        return getvalue_result;
      }
    }

    // methodes 
    protected override void OnRegisterSupportedItems()
    {
      base.AddSupportedItem(ProducerIdentity.Pelrebex);
    }

  }

  #endregion
}
