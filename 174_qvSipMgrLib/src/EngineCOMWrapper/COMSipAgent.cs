/*
 * Exposes one ISipAgent to COM clients. ICOMSipAgent declares the COM-visible surface, and
 * COMSipAgent forwards each call to the wrapped agent. Enum arguments are cast by number to their
 * qvSipCommon counterparts, and accounts and states are wrapped in COM data objects. COMSipManager
 * builds a new wrapper for CreateAgent and for every event it relays, so several wrappers can
 * share one agent.
 */
using System;

namespace qvSipMgrLib.EngineCOMWrapper
{
  [System.Runtime.InteropServices.Guid("C657DBCF-1599-424f-B384-FFBF15F808B4"),
  System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown),
  System.Runtime.InteropServices.ComVisible(true)]
  public interface ICOMSipAgent
  {
    ushort Id { get; }
    COMAgentState StateAfterFunction { get; }
    string Ping(string msg);

    /// <summary>
    /// This member is hidden from COM, so only .NET code, such as COMSipManager.DeleteAgent, can
    /// reach the underlying agent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    ISipAgent Agent { get; }
    
    void Start(ECOMAgentWindowState windowState);
    void Stop();

    int Tag { get; set; }

    void Register(COMAccount account);
    COMAccount RegistrationAccount { get; }
    void DeRegister();

    void SwitchCodecs(int codecs);

    void Dial(string user);

    void Answer();

    void Reject(int sipResponseCode);

    void Hangup();

    string PhoneSettings(string setting, string value);

    void InitEvaluator(string referenceSampleName,
      ECOMEvaluatorTypes type, bool doEvaluation, uint playRecDelay);

    void StartPlaybackAndEvaluation(ECOMCallDirection direction);

    void StopRecordAndPlay();
  }

  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
  System.Runtime.InteropServices.Guid("7C5C0967-2528-4ad1-A79A-0ABA48E04926"),
  System.Runtime.InteropServices.ComVisible(true)]
  public class COMSipAgent: ICOMSipAgent
  {
    /// <summary>
    /// This field is set once in the constructor. Every member reads it through Agent, so a null
    /// agent fails on first use rather than here.
    /// </summary>
    readonly ISipAgent fAgent;

    public COMSipAgent(ISipAgent agent)
    {
      this.fAgent = agent;
    }

    public ISipAgent Agent { get { return fAgent; } }

    public ushort Id { get { return Agent.Id; } }

    /// <summary>
    /// A new COMAccount is built on each read, so two reads give distinct objects over the same
    /// registration.
    /// </summary>
    public COMAccount RegistrationAccount { get { return new COMAccount(Agent.RegistrationAccount); } }

    public int Tag
    {
      // UserTag is an object. This unbox throws unless it holds a boxed int, including when the
      // tag is still null.
      get { return (int)Agent.UserTag; }
      set { Agent.UserTag = value; }
    }

    public COMAgentState StateAfterFunction { get { return new COMAgentState(Agent.StateAfterFunction); } }

    public void Start(ECOMAgentWindowState windowState)
    {
      // The cast maps by numeric value, so ECOMAgentWindowState must keep the same member order as
      // AgentWindowState.
      Agent.Start((qvSipCommon.AgentWindowState)windowState);
    }

    public void Stop()
    {
      Agent.Stop();
    }

    public string Ping(string msg)
    {
      return Agent.Ping(msg);
    }

    public void Register(COMAccount account)
    {
      Agent.Register(account.Data);
    }

    public void DeRegister()
    {
      Agent.DeRegister();
    }

    public void SwitchCodecs(int codecs)
    {
      Agent.SwitchCodecs(codecs);
    }

    public void Dial(string user)
    {
      Agent.Dial(user);
    }

    public void Answer()
    {
      Agent.Answer();
    }

    public void Reject(int sipResponseCode)
    {
      Agent.Reject(sipResponseCode);
    }

    public void Hangup()
    {
      Agent.Hangup();
    }

    public string PhoneSettings(string setting, string value)
    {
      return Agent.PhoneSettings(setting, value);
    }

    public void InitEvaluator(string referenceSampleName, ECOMEvaluatorTypes type,
      bool doEvaluation, uint playRecDelay)
    {
      // COM callers cannot choose the evaluation thread priority, because it is fixed at Lowest
      // here.
      Agent.InitEvaluator(
        referenceSampleName, (qvSipCommon.EEvaluatorTypes)type, doEvaluation, playRecDelay, System.Threading.ThreadPriority.Lowest);
    }

    public void StartPlaybackAndEvaluation(ECOMCallDirection direction)
    {
      Agent.StartPlaybackAndEvaluation((qvSipCommon.ECallDirection)direction);
    }

    public void StopRecordAndPlay()
    {
      Agent.StopRecordAndPlay();
    }
  }
}
