/*
 * Wraps a debug-mux adapter data provider so that connect, send, disconnect and provider swaps all
 * go through one Synchronizer created in the constructor. When InvokeRequired is true, a call is
 * re-issued through Invoke and its result is returned. The packet mode chosen at Connect decides
 * which adapter connect and send variants are used from then on. Adapter callbacks for incoming
 * data and disconnection are posted back through BeginInvoke before they reach the handlers the
 * owner assigned.
 */
using System;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DebugMuxAdapter;
namespace NORRIRA.Equipment.EMP{
#region DebugMux
namespace DebugMux{
internal class DataProvider: IDisposableImpl,IDataProvider{
/// <summary>
/// Owned adapter provider; only SetDataProvider replaces or releases it, and that method also
/// rewires its callbacks.
/// </summary>
private NORRIRA.DebugMuxAdapter.DataProvider m_internalDataProvider;
private Synchronizer m_synchronizer;
private DataPacketMode m_packetMode;
private OnDataAvailableHandler m_onDataAvailable;
private OnDisconnectHandler m_onDisconnect;
public NORRIRA.DebugMuxAdapter.DataProvider InternalDataProvider{
// Null is rejected here, but SetDataProvider(null) is still used internally to release the
// provider.
set{if(value!=null){this.SetDataProvider(value);return;}throw new ArgumentNullException();}}
public DataPacketMode PacketMode{
get{return m_packetMode;}private set{m_packetMode=value;}
}
public bool Connect(DataPacketMode packetMode,int timeout){
// Stored before the marshalled call, so later sends use this mode even if the connect fails; for
// example, Connect(Stream, 500) makes later Send calls use SendAsStream.
this.PacketMode=packetMode;
if(m_synchronizer.InvokeRequired){return(bool)m_synchronizer.Invoke(new ConnectHandler(Connect),packetMode,timeout);}
if(m_internalDataProvider==null){Tracer.Write(TraceCategory.Services,TraceEventType.Verbose,"Failed to connect DataProvider. Not valid InternalDataProvider.");return false;}
bool result=false;
// Normal ignores the timeout, and only Packets and Stream pass it on. An undefined mode throws
// instead of returning false.
switch(packetMode){
case DataPacketMode.Normal:
result=m_internalDataProvider.Connect();break;
case DataPacketMode.Packets:
result=m_internalDataProvider.ConnectAsPackets(timeout);break;
case DataPacketMode.Stream:
result=m_internalDataProvider.ConnectAsStream(timeout);break;
default:
throw new InvalidOperationException();}
return result;}
public bool Disconnect(){
if(m_synchronizer.InvokeRequired){return(bool)m_synchronizer.Invoke(new DisconnectHandler(Disconnect));}
bool result=false;
if(m_internalDataProvider!=null){result=m_internalDataProvider.Disconnect();}
return result;}
public bool Send(byte[]bytes){
if(m_synchronizer.InvokeRequired){return(bool)m_synchronizer.Invoke(new SendHandler(Send),bytes);}
bool result=false;
if(m_internalDataProvider==null){Tracer.Write(TraceCategory.Services,TraceEventType.Error,"Failed to write data. Not valid InternalDataProvider.");return result;}
// Mode comes from the most recent Connect; before any Connect it is the enum's zero value.
switch(PacketMode){
case DataPacketMode.Normal:
result=m_internalDataProvider.Send(bytes);break;
case DataPacketMode.Packets:
result=m_internalDataProvider.SendAsPackets(bytes);break;
case DataPacketMode.Stream:
result=m_internalDataProvider.SendAsStream(bytes);break;
default:
// Unlike Connect, an unknown mode here is only traced, and the call returns false.
Tracer.Write(TraceCategory.Services,TraceEventType.Verbose,"Failed to write data. Invalid state for operation");break;}
return result;}
public OnDataAvailableHandler OnDataAvailable{
// Getter is private: owners can assign handlers, but only the Internal_ callbacks read and invoke
// them.
private get{return m_onDataAvailable;}set{m_onDataAvailable=value;}
}
public OnDisconnectHandler OnDisconnect{
private get{return m_onDisconnect;}set{m_onDisconnect=value;}
}
protected override void OnDispose(bool disposing){
// The Disposed guard makes repeated disposal a no-op, and the finalizer path touches nothing.
if(Disposed||!disposing){return;}
if(m_synchronizer.IsAlive){m_synchronizer.Stop();
m_synchronizer.Dispose();m_synchronizer=null;}
// Also covers the case where the synchronizer was not alive and its stop callback never cleared
// the provider.
if(m_internalDataProvider!=null){m_internalDataProvider.Dispose();m_internalDataProvider=null;}}
internal DataProvider(NORRIRA.DebugMuxAdapter.DataProvider idp){
m_internalDataProvider=idp;m_synchronizer=new Synchronizer(
string.Format(CultureInfo.InvariantCulture,"DataProvider({0})",new object[]{(idp!=null)?idp.PortName:"??"}));
m_synchronizer.StartThread=OnStartThreadEvent;m_synchronizer.StopThread=OnStopThreadEvent;
m_synchronizer.Start();}
/// <summary>
/// Attaches callbacks to the provider passed to the constructor.
/// </summary>
private bool OnStartThreadEvent(){SetupDataProvider();return true;}
private void OnStopThreadEvent(){SetDataProvider(null);}
/// <summary>
/// Posted with BeginInvoke so the adapter's calling thread does not wait for the owner's handler;
/// the buffer is passed on as received.
/// </summary>
private void Internal_OnDataAvailable(byte[]buf){if(m_synchronizer.InvokeRequired){m_synchronizer.BeginInvoke(new Internal_OnDataAvailableHandler(Internal_OnDataAvailable),buf);
return;}if(OnDataAvailable!=null){OnDataAvailable(buf);}}
private void Internal_OnDisconnect(){if(m_synchronizer.InvokeRequired){
m_synchronizer.BeginInvoke(new Internal_OnDisconnectHandler(Internal_OnDisconnect));return;}
if(OnDisconnect!=null){OnDisconnect();}}
private void SetDataProvider(NORRIRA.DebugMuxAdapter.DataProvider value){
if(m_synchronizer.InvokeRequired){
m_synchronizer.Invoke(new SetDataProviderHandler(SetDataProvider),value);
return;}
if(m_internalDataProvider!=null){
Tracer.Write(TraceCategory.Services,TraceEventType.Verbose,
"Releasing debugmux data provider...");
// Callbacks are detached before disposal so the old provider cannot raise events into this wrapper
// after it is replaced.
m_internalDataProvider.OnDataAvailable=null;
m_internalDataProvider.OnDisconnect=null;m_internalDataProvider.Dispose();}
m_internalDataProvider=value;
// Attaches callbacks to the new provider; with null nothing is attached and the wrapper is left
// without a provider.
SetupDataProvider();
}
private void SetupDataProvider(){
if(m_internalDataProvider!=null){m_internalDataProvider.OnDataAvailable=Internal_OnDataAvailable;
m_internalDataProvider.OnDisconnect=Internal_OnDisconnect;
}}
private delegate bool ConnectHandler(DataPacketMode packetMode,int timeout);
private delegate bool DisconnectHandler();
private delegate void Internal_OnDataAvailableHandler(byte[]bytes);
private delegate void Internal_OnDisconnectHandler();
private delegate bool SendHandler(byte[]bytes);
private delegate void SetDataProviderHandler(NORRIRA.DebugMuxAdapter.DataProvider value);
}}
#endregion
}
