/*
 * Publishes a SipManager to COM. Init creates the manager and hooks four of its events. Each
 * handler wraps the agent and payload in COM types and calls every registered
 * ICOMSipManagerCallback in registration order. Init must run before CreateAgent or DeleteAgent,
 * since both use the manager it creates. All four handlers share one plain listener list.
 */
using System;
using System.Collections.Generic;

namespace qvSipMgrLib.EngineCOMWrapper
{
  [System.Runtime.InteropServices.Guid("F283C324-C784-4220-B763-88E2A76CDBA4"),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.ComVisible(true)]
  public class COMSipManager:ICOMSipManager
  {
    /// <summary>
    /// Add allows duplicates, so a listener added twice is called twice per event. Remove drops
    /// only one occurrence.
    /// </summary>
    private readonly List<ICOMSipManagerCallback> fEvtLsts = new List<ICOMSipManagerCallback>();
    private SipManager fManager;    

    public void Init(string path2AgentExe)
    {
      SipManager.CloseProcesses("qvSipAgent", true);
      fManager = new SipManager(path2AgentExe);     
      fManager.Logger += fManager_Logger;
      fManager.StateChange += fManager_StateChange;
      fManager.VEvalResult += fManager_VEvalResult;
      fManager.SpeechMarker += fManager_SpeechMarker;
    }

    void fManager_Logger(ISipAgent agent, int lv, string msg)
    {
      try
      {
        ICOMSipAgent cAgent = new COMSipAgent(agent);
        // The loop runs inside the try. An exception from one listener is swallowed, and the
        // listeners after it miss that event.
        fEvtLsts.ForEach(e => 
          e.OnLog(cAgent, lv, msg));
      }
      catch (Exception)
      {
      }   
    }

    void fManager_StateChange(ISipAgent agent, qvSipCommon.EAgentEvent evt,
      qvSipCommon.AgentState state)
    {
      try
      {
        ICOMSipAgent cAgent = new COMSipAgent(agent);
        ECOMAgentEvent cAgentEvent = (ECOMAgentEvent)evt;
        // A null state reaches listeners as a default COMAgentState rather than as null.
        COMAgentState cAgentState = state==null? new COMAgentState():new COMAgentState(state);
          fEvtLsts.ForEach(e =>
            e.OnStateChange(cAgent, cAgentEvent, cAgentState));
      }
      catch (Exception)
      {
      }
    }

    void fManager_VEvalResult(ISipAgent agent,
      qvSipCommon.VoiceEvalResult result)
    {
      try
      {
        ICOMSipAgent cAgent = new COMSipAgent(agent);
        COMVoiceEvalResult vr = new COMVoiceEvalResult(result);
        fEvtLsts.ForEach(e =>
          e.OnVoiceEvaluation(cAgent, vr));
      }
      catch (Exception)
      {
      }
    }

    void fManager_SpeechMarker(ISipAgent agent, qvSipCommon.Marker<uint> marker)
    {
      try
      {
        ICOMSipAgent cAgent = new COMSipAgent(agent);
        COMSpeechMarker csm = new COMSpeechMarker(marker);
        fEvtLsts.ForEach(e =>
          e.OnSpeechMarker(cAgent, csm));
      }
      catch (Exception)
      {
      }
    }

    public void DeInit()
    {
    }

    public ICOMSipAgent CreateAgent()
    {
      return new COMSipAgent(fManager.CreateAgent());
    }

    public void DeleteAgent(ICOMSipAgent agent)
    {
      // Unwraps to the ISipAgent and always passes true for removeReservation.
      fManager.DeleteAgent(agent.Agent, true);
    }

    public void AddEventListener(ICOMSipManagerCallback evlst)
    {
      fEvtLsts.Add(evlst);
    }

    public void RemoveEventListener(ICOMSipManagerCallback evlst)
    {
      fEvtLsts.Remove(evlst);
    }    
  }
}
