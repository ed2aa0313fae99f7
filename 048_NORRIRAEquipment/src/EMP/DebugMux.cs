/*
 * Keeps one process-wide registry that hands out a Target wrapper per COM port name over the
 * debug-mux adapter. The first GetTarget starts a Synchronizer whose start callback creates, sets
 * up and enumerates the adapter. That synchronizer is removed again when Unadvise leaves no
 * targets. Adapter connect, disconnect and update events are marshalled onto it, and connected
 * adapter targets wait in internalTargets until a GetTarget or an update for an advised port
 * claims them. Unadvise stops a port only if this class started it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
namespace NORRIRA.Equipment.EMP{
#region DebugMux
namespace DebugMux{
internal sealed class DebugMux:IDisposableImpl{
private Synchronizer synchronizer;private NORRIRA.DebugMuxAdapter.DebugMux debugMux;
/// <summary>
/// Maps port number to name for ports this class started; StopPort checks it, so ports that were
/// already running are left alone.
/// </summary>
private readonly IDictionary<byte,string>startedPorts=new Dictionary<byte,string>();
/// <summary>
/// Advised wrappers keyed by port name; their count decides when the synchronizer is removed.
/// </summary>
private readonly Dictionary<string,Target>targets=new Dictionary<string,Target>();
/// <summary>
/// Connected adapter targets, keyed by Id, that no wrapper has claimed yet.
/// </summary>
private readonly Dictionary<int,NORRIRA.DebugMuxAdapter.Target>internalTargets=new Dictionary<int,NORRIRA.DebugMuxAdapter.Target>();
private readonly object syncRoot=new object();
private bool stopPortOnUnadvise;
/// <summary>
/// The duplicate check runs on the caller's thread before marshalling, so advising the same port
/// twice throws ArgumentException.
/// </summary>
internal Target GetTarget(string portName){if(targets.ContainsKey(portName)){throw
 new ArgumentException("Target already advised!",portName);}SetupSynchronizer();
if(synchronizer.InvokeRequired){return(Target)synchronizer.Invoke(new GetTargetHandler(GetTarget),portName);
}StartPort(portName);NORRIRA.DebugMuxAdapter.Target target=null;
// Claims the first parked adapter target on this port and removes it, so ownership moves to the
// new wrapper. Breaking right after Remove ends the enumeration before the changed dictionary is
// read again. If none is parked, the wrapper gets null and OnTargetUpdated may supply one later.
foreach(var dev in internalTargets.Values.Where(
t=>t.PortName==portName)){target=dev;internalTargets.Remove(dev.Id);
break;}var newtarget=new Target(portName,target);
targets.Add(portName,newtarget);return newtarget;}
static readonly DebugMux TheInstance=new DebugMux();
internal static DebugMux Instance{
get{return TheInstance;}}
internal int Unadvise(string portName){
// Only this outside-thread path removes the synchronizer, when the marshalled call reports zero
// remaining targets. With no synchronizer the call runs directly.
if(synchronizer!=null&&synchronizer.InvokeRequired){int rep=(int)synchronizer.Invoke(
new UnadviseHandler(Unadvise),portName);if(rep==0){RemoveSynchronizer();}return rep;}
if(targets.ContainsKey(portName)){
targets.Remove(portName);
if(StopPortOnUnadvise){StopPort(portName);}}
return targets.Count;}
internal bool StopPortOnUnadvise{
get{return stopPortOnUnadvise;}set{stopPortOnUnadvise=value;}}
protected override void OnDispose(bool disposing){
if(disposing){RemoveSynchronizer();}}
/// <summary>
/// The private constructor and the static instance make this a single shared object; ports are
/// stopped on unadvise by default.
/// </summary>
private DebugMux(){StopPortOnUnadvise=true;}
private bool OnStartThreadEvent(){
// A named mutex serializes adapter setup and enumeration across processes that use the same name,
// and finally releases it even if setup throws.
using(Mutex mq=new Mutex(false,"DebugMux.Startup")){mq.WaitOne();try{debugMux=NORRIRA.DebugMuxAdapter.DebugMux.Instance();
debugMux.OnTargetConnected=OnTargetConnected;debugMux.OnTargetDisconnected=OnTargetDisconnected;
debugMux.OnTargetUpdated=OnTargetUpdated;debugMux.Setup();debugMux.Enumerate();}finally{mq.ReleaseMutex();}}
return true;}
/// <summary>
/// All parked adapter targets are shut down before any is disposed; then the adapter is shut down,
/// unhooked and disposed.
/// </summary>
private void OnStopThreadEvent(){foreach(var target in internalTargets.Values){
target.Shutdown();}
foreach(NORRIRA.DebugMuxAdapter.Target t in internalTargets.Values){t.Dispose();}
internalTargets.Clear();
debugMux.Shutdown();debugMux.OnTargetConnected=null;debugMux.OnTargetDisconnected=null;
debugMux.OnTargetUpdated=null;debugMux.Dispose();debugMux=null;
}
private void OnTargetConnected(NORRIRA.DebugMuxAdapter.Target target){if(synchronizer.InvokeRequired){
synchronizer.Invoke(new OnTargetConnectedHandler(OnTargetConnected),target);return;
}internalTargets[target.Id]=target;target.Setup();}
private void OnTargetDisconnected(NORRIRA.DebugMuxAdapter.Target target){
// Queued with BeginInvoke, while connect and update wait with Invoke.
if(synchronizer.InvokeRequired){synchronizer.BeginInvoke(new OnTargetDisconnectedHandler(OnTargetDisconnected),target);return;}
if(internalTargets.ContainsKey(target.Id)){
NORRIRA.DebugMuxAdapter.Target internalTarget=internalTargets[target.Id];
internalTargets.Remove(target.Id);
internalTarget.Shutdown();
internalTarget.Dispose();}
if(targets.ContainsKey(target.Name)){targets.Remove(target.Name);}
target.Dispose();
}
private void OnTargetUpdated(NORRIRA.DebugMuxAdapter.Target target){
if(synchronizer.InvokeRequired){synchronizer.Invoke(new OnTargetUpdatedHandler(OnTargetUpdated),target);return;}
// An update matters only for a parked target whose port already has a wrapper; that target is then
// handed over and unparked.
if(internalTargets.ContainsKey(target.Id)&&targets.ContainsKey(target.PortName)){
targets[target.PortName].InternalTarget=target;
internalTargets.Remove(target.Id);
}}
/// <summary>
/// Only a port that is not already running is recorded and started; Remove before Add avoids a
/// duplicate-key exception from a stale entry.
/// </summary>
private void StartPort(string portName){byte portNum=GetPortNum(portName);if(!debugMux.IsPortRunning(portNum)){
startedPorts.Remove(portNum);startedPorts.Add(portNum,portName);debugMux.StartPort(portNum);
}}
private void StopPort(string portName){
byte portNum=GetPortNum(portName);string str;if(startedPorts.TryGetValue(portNum,out str)){
if(debugMux.IsPortRunning(portNum)){debugMux.StopPort(portNum);}startedPorts.Remove(portNum);}
}
/// <summary>
/// Upper-cases the name and trims C, O and M from both ends: "com12" becomes "COM12", then "12",
/// then 12. A number above 255 throws OverflowException, and other text throws FormatException.
/// </summary>
private static byte GetPortNum(string portName){string upperPortName=portName.ToUpper(CultureInfo.InvariantCulture);
char[]chars=new char[]{'C','O','M'};return
 Convert.ToByte(upperPortName.Trim(chars),CultureInfo.InvariantCulture);}
private void SetupSynchronizer(){
lock(syncRoot){
// The lock and null check let concurrent GetTarget callers start only one synchronizer.
if(synchronizer!=null){return;}
synchronizer=new Synchronizer("DebugMux.SynchronizerThread"){
StartThread=new StartThreadHandler(OnStartThreadEvent),
StopThread=new StopThreadHandler(OnStopThreadEvent)};
synchronizer.Start();}}
private void RemoveSynchronizer(){
lock(syncRoot){
if(synchronizer==null){return;}
synchronizer.Stop();
synchronizer.Dispose();
synchronizer=null;}}
private delegate Target GetTargetHandler(string portName);
private delegate void OnTargetConnectedHandler(NORRIRA.DebugMuxAdapter.Target target);
private delegate void OnTargetDisconnectedHandler(NORRIRA.DebugMuxAdapter.Target target);
private delegate void OnTargetUpdatedHandler(NORRIRA.DebugMuxAdapter.Target target);
private delegate int UnadviseHandler(string portName);
}}
#endregion
}
