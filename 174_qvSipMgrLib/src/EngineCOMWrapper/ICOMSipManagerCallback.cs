/*
 * Declares the listener interface that COM clients implement and register through
 * COMSipManager.AddEventListener. Each method receives one kind of manager event, and the sending
 * agent arrives wrapped in a new COMSipAgent.
 */
using System;

namespace qvSipMgrLib.EngineCOMWrapper
{
  [System.Runtime.InteropServices.Guid("C78F0C2E-7A16-44d1-9097-4F42981A933F"),
   System.Runtime.InteropServices.ComVisible(true),
   System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ICOMSipManagerCallback
  {
    void OnLog(ICOMSipAgent agent, int lv, string msg);
    void OnStateChange(ICOMSipAgent agent, ECOMAgentEvent evt, COMAgentState state);
    void OnVoiceEvaluation(ICOMSipAgent agent, COMVoiceEvalResult result);
    void OnSpeechMarker(ICOMSipAgent agent, COMSpeechMarker marker);
  }
}
