/*
 * Defines the .NET contracts beneath the COM layer. These are the event delegate types, the
 * ISipAgent operations on one agent, the IAgentCallback notifications, and ISipManager, which
 * creates, deletes and looks up agents by id. The COM wrappers forward calls to ISipAgent and
 * relay four of these notifications. Jitter-buffer reports, SetAudioCodecParameter and
 * DefaultAccount have no COM counterpart.
 */
using System;
using qvSipCommon;
using System.Threading;

namespace qvSipMgrLib
{
  public delegate void JitterBufferReporter(ISipAgent agent, JitterBufferReportData data);
  public delegate void VoiceEvalResulter(ISipAgent agent,  VoiceEvalResult result);
  /// <summary>
  /// Generic over the marker value. The speech-marker event that COMSipManager handles carries
  /// Marker&lt;uint&gt;.
  /// </summary>
  public delegate void MarkerCallBack<T>(ISipAgent agent, Marker<T> marker);
  public delegate void StateChanger(ISipAgent agent, EAgentEvent evt, AgentState state);
  public delegate void AgentLogger(ISipAgent agent, int lv, string msg);
  
  public interface ISipAgent:IDisposable
  {
    ushort Id { get; }
    string Ping(string msg);
    /// <summary>
    /// Holds any object, but COMSipAgent.Tag reads it back by unboxing it as an int.
    /// </summary>
    object UserTag { get; set; }

    Account DefaultAccount { get; set; }
    Account RegistrationAccount { get; }

    AgentState StateAfterFunction { get; }

    event StateChanger StateChange;

    void Start(AgentWindowState windowState);
    void Stop();

    void Register(Account account);    
    void DeRegister();

    void SwitchCodecs(int codecs);

    void Dial(string user);
    void Answer();
    void Reject(int sipResponseCode);
    void Hangup();

    string PhoneSettings(string setting, string value);

    void SetAudioCodecParameter(ECodecTypes codec, byte v);

    void InitEvaluator(string referenceSampleName,
      EEvaluatorTypes type, bool doEvaluation, uint playRecDelay,
      ThreadPriority evalPriority);

    void StartPlaybackAndEvaluation(ECallDirection direction);
    void StopRecordAndPlay();
  }

  public interface IAgentCallback
  {
    void OnLog(ISipAgent agent, int lv, string msg);
    void OnStateChange(ISipAgent agent, EAgentEvent evt, AgentState state);
    void OnVoiceEvaluation(ISipAgent agent,  VoiceEvalResult result);
    void OnSpeechMarker(ISipAgent agent, Marker<uint> marker);
    void OnJitterBufferReport(ISipAgent agent, JitterBufferReportData data);
  }

  public interface ISipManager : IAgentCallback
  {
    ISipAgent CreateAgent();
    ISipAgent CreateAgent(ushort id);
    ISipAgent CreateAgent(string address, ushort id);
    /// <summary>
    /// COMSipManager.DeleteAgent always passes true for removeReservation.
    /// </summary>
    void DeleteAgent(ISipAgent agent, bool removeReservation);
    ISipAgent this[ushort id] { get; }


 
  }
}
