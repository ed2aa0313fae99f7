/*
 * Declares the enums and the manager interface that COM clients see. Several enums mirror
 * qvSipCommon types and are converted by plain casts in COMSipAgent and COMSipManager. Member
 * order, or explicit values, therefore decides which counterpart a value maps to. Each type
 * carries a fixed GUID by which COM identifies it.
 */
using System;
using qvSipCommon;

namespace qvSipMgrLib.EngineCOMWrapper
{
  [System.Runtime.InteropServices.Guid("DF36A9ED-B6B1-4fcb-8420-B3C94A4CD4AD"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum ECOMAgentEvent
  {
    None,
    Idle,
    Started,
    StartError,
    Stopped,

    Registered,
    Unregistered,

    Incomming,
    Connected,
    Disconnected,
    SamplePlaybackStarted,

    SipError,
    ChannelFaulted,

    LicenseCheckFailedError
  };

  [System.Runtime.InteropServices.Guid("970C2630-8F7B-4679-B24E-47755DDD0B85"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum ECOMMarkerType
  {
    None,
    StartSpeechSample,
    StopSpeechSample
  }

  [System.Runtime.InteropServices.Guid("AA0AE1A1-2C2C-4f01-8B33-BFA30D8AC361"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum eCOMMosAlgo : byte
  {
    PACE99 = 0,
    P862_1 = 1,
    PACE01 = 2,
    P862 = 3,
    PACE_TA = 4,
    NiQA = 5,
    MOSother = 8
  } 

  [System.Runtime.InteropServices.Guid("98F33C48-7A58-44be-A780-82455CAC950D"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum eCOMResultCode : byte
  {
    Okay = 0,
    Silence = 1,
    SynchEstimation = 2,
    Timeout = 3,
    TA = 4,
    ResourceError = 5,
    GeneralError = 6
  }

  [System.Runtime.InteropServices.Guid("F98E5B0A-CAE7-4838-8317-2BCE8D270A11"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum eCOMLink : byte
  {
    DL = 0,
    UL = 1,
    HDDL = 2,
    HDUL = 3
  }

  [System.Runtime.InteropServices.Guid("5CD90FAB-53D3-4b2f-9957-7F4DB1D02889"),
  System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown),
  System.Runtime.InteropServices.ComVisible(true)]
  public interface ICOMSipManager
  {
    void Init(string path2AgentExe);
    void DeInit();
    ICOMSipAgent CreateAgent();
    void DeleteAgent(ICOMSipAgent agent);
    void AddEventListener(ICOMSipManagerCallback evlst);
    void RemoveEventListener(ICOMSipManagerCallback evlst);
  }

  [System.Runtime.InteropServices.Guid("27CC2A81-CA47-49d3-B856-CA06FDDCD5BB"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum ECOMCallDirection
  {
    None, Incoming, Outgoing
  }

  [System.Runtime.InteropServices.Guid("EBA207F7-2E60-4152-95B6-00B0AF328CE4"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum ECOMAgentWindowState
  {
    None, Minimize, Maximize, Normal, Hide, Show
  }

  [System.Runtime.InteropServices.Guid("821AFE28-B544-429b-904E-B6F5C57F5709"),
  System.Runtime.InteropServices.ComVisible(true)]
  public enum ECOMEvaluatorTypes
  {
    None, PESQ, NextGentPESQ, POLQA
  }
}
