/*
 * Runs a scanner channel over an INWPort. Before the thread starts, modules are registered; when
 * it starts they are wired to the port's data and error events and given delegates for sending,
 * and two timers are created. Activation opens the port, activates the modules, sends the activate
 * messages one second apart and starts both timers. Non-empty port data restarts a 29-second data
 * watch, whose expiry cleans up or fails the channel, while a 25-second alive timer sends
 * QueryActiveModules when Active. Deactivation, cleanup and disposal undo these steps in order,
 * sending the deactivate messages five seconds apart.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;
using System.Timers;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel.Executers;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Equipment.Caltavel.Port;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.Caltavel
{
  public class CaltavelScanChannel : EquipmentChannel
  {
    private const double AliveDataTimeout = 25000.0;
    private const double ConnectSupervisorTimout = 29000.0;
    /// <summary>
    /// Messages are sent in insertion order by ActivateLogging and DeactivateLogging, but only
    /// while the port is activated.
    /// </summary>
    private readonly Collection<IMessage> activateSequence;
    private readonly Collection<IMessage> deactivateSequence;
    /// <summary>
    /// Every entry is later cast to ICaltavelChannelModule in foreach loops, so a module that lacks
    /// that interface makes the cast throw.
    /// </summary>
    private readonly ArrayList channelModules;
    private System.Timers.Timer timerDataWatch;
    private System.Timers.Timer aliveDataTimer;
    private INWPort port;

    public CaltavelScanChannel(EquipmentChannelDescriptor descriptor, EquipmentSettings settings) : base(descriptor, (PersistentSettingsBase) settings)
    {
      this.activateSequence = new Collection<IMessage>();
      this.deactivateSequence = new Collection<IMessage>();
      this.channelModules = new ArrayList();
    }

    public INWPort Port
    {
      get
      {
        return this.port;
      }
      set
      {
        this.port = value;
      }
    }

    public CaltavelChannelDescriptor ChannelDescriptor
    {
      get
      {
        return (CaltavelChannelDescriptor) base.ChannelDescriptor;
      }
    }

    /// <summary>
    /// Null messages are dropped silently, so the sequence holds only real messages; duplicates are
    /// kept and sent once per entry.
    /// </summary>
    public void AddActivateSequenceMessage(IMessage message)
    {
      if (message == null)
        return;
      this.activateSequence.Add(message);
    }

    public void AddDeactivateSequenceMessage(IMessage message)
    {
      if (message == null)
        return;
      this.deactivateSequence.Add(message);
    }

    public void AddChannelModule(IChannelModule module)
    {
      if (module == null)
        return;
      this.channelModules.Add((object) module);
    }

    /// <summary>
    /// Requires OnStartThread to have created the timer; unlike StopAliveTimer there is no null
    /// check here.
    /// </summary>
    public void StartAliveTimer()
    {
      this.aliveDataTimer.Start();
    }

    public void StopAliveTimer()
    {
      if (this.aliveDataTimer == null)
        return;
      this.aliveDataTimer.Stop();
    }

    /// <summary>
    /// Requests with no bytes are ignored. From another thread the call re-queues itself through
    /// BeginInvoke and returns at once, so the port write happens later on the channel's thread.
    /// </summary>
    public void SendRequest(IMessage request)
    {
      if (request.Request.Count <= 0)
        return;
      if (this.InvokeRequired)
      {
        this.BeginInvoke((Delegate) new Action<IMessage>(this.SendRequest), (object) request);
      }
      else
      {
        this.Port.Write(request.Request.GetInternalData(), request.Request.Count);
      }
    }

    public void SendDataFrame(DataFrame request)
    {
      if (request.Data.Count <= 0)
        return;
      if (this.InvokeRequired)
      {
        this.BeginInvoke((Delegate) new Action<DataFrame>(this.SendDataFrame), (object) request);
      }
      else
      {
        this.Port.Write(request.Data);
      }
    }

    public void ResetCaltavelPort(int time)
    {
      this.Port.Reset(time);
    }

    /// <summary>
    /// Only modules implementing ICaltavelExecuter add identities to the shared collection; all of
    /// them are then registered with the factory in a single call, including an empty array when
    /// none contribute.
    /// </summary>
    protected override void OnCreateService(IServiceFactory factory)
    {
      Collection<ServiceIdentity> observableCollection = new Collection<ServiceIdentity>();
      foreach (object module in this.channelModules)
      {
        ICaltavelExecuter caltavelExecuter = module as ICaltavelExecuter;
        if (caltavelExecuter != null)
          caltavelExecuter.CreateService(factory, observableCollection);
      }
      factory.RegisterServices((ServiceIdentity[]) observableCollection.ToArray<ServiceIdentity>());
    }

    /// <summary>
    /// The timers are created and registered here but not started; ActivateLogging starts them. If
    /// the base start fails, nothing is wired and false is returned.
    /// </summary>
    protected override bool OnStartThread()
    {
      bool flag = false;
      if (base.OnStartThread())
      {
        this.ConnectCaltavelChannelModules();
        this.timerDataWatch = new System.Timers.Timer(29000.0);
        this.AddTimer(this.timerDataWatch);
        this.timerDataWatch.Elapsed += new ElapsedEventHandler(OnTimerDataWatchElapsed);
        this.aliveDataTimer = new System.Timers.Timer(25000.0);
        this.AddTimer(this.aliveDataTimer);
        this.aliveDataTimer.Elapsed += new ElapsedEventHandler(this.OnAliveDataTimerElapsed);
        flag = true;
      }
      return flag;
    }

    /// <summary>
    /// Timers are detached and nulled before the modules are deactivated and unhooked from the
    /// port, and only then is the base thread stop run.
    /// </summary>
    protected override void OnStopThread()
    {
      this.timerDataWatch.Elapsed -= new ElapsedEventHandler(OnTimerDataWatchElapsed);
      ServiceProviderChannel.RemoveTimer(this.timerDataWatch);
      this.timerDataWatch = null;
      this.aliveDataTimer.Elapsed -= new ElapsedEventHandler(this.OnAliveDataTimerElapsed);
      ServiceProviderChannel.RemoveTimer(this.aliveDataTimer);
      this.aliveDataTimer = (System.Timers.Timer) null;
      foreach (IChannelModule module in this.channelModules)
        module.Deactivate();
      this.DisconnectCaltavelChannelModules();
      base.OnStopThread();
    }

    /// <summary>
    /// A missing port or a failed Activate leaves the modules untouched and the state set to Error;
    /// otherwise the modules are activated before logging starts, and ActivateLogging's return
    /// value, Active, becomes the state.
    /// </summary>
    protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
    {
      Tracer.Write(TraceCategory.EquipmentDetail, TraceEventType.Verbose, StringResourceMessages.ICaltavelPort_Activating, (object) this.ChannelDescriptor.PortName);
      if (this.Port == null || !this.Port.Activate())
      {
        this.ChannelState = ChannelState.Error;
        return;
      }
      foreach (IChannelModule module in this.channelModules)
        module.Activate();
      this.ChannelState = this.ActivateLogging();
    }

    /// <summary>
    /// If the port is not activated, nothing is stopped and only the trace is written.
    /// </summary>
    protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
    {
      if (this.Port.IsActivated)
      {
        foreach (IChannelModule module in this.channelModules)
          module.Deactivate();
        this.ChannelState = this.DeactivateLogging();
        this.Port.Deactivate();
      }
      Tracer.Write(TraceCategory.EquipmentDetail, TraceEventType.Verbose, StringResourceMessages.ICaltavelPort_DeActivating);
    }

    /// <summary>
    /// Losing the active state performs a full Cleanup, which also unhooks the modules from the
    /// port.
    /// </summary>
    protected override void OnActiveStateLost()
    {
      this.Cleanup();
    }

    protected CaltavelSettings Settings
    {
      get
      {
        return (CaltavelSettings) base.Settings;
      }
    }

    protected void StartDataWatchTimer()
    {
      this.timerDataWatch.Start();
    }

    protected void StopDataWatchTimer()
    {
      if (this.timerDataWatch == null)
        return;
      this.timerDataWatch.Stop();
    }

    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        // Cleanup runs while Port is still set, because it deactivates the port. Port is then
        // cleared before Dispose so the channel no longer refers to the disposed object.
        this.Cleanup();
        if (this.Port != null)
        {
          IDisposable disposable = (object) this.Port as IDisposable;
          this.Port = (INWPort) null;
          if (disposable != null)
            disposable.Dispose();
        }
      }
      base.OnDispose(disposing);
    }

    /// <summary>
    /// The handler is attached before the sequence is sent, so replies restart the data watch. Each
    /// message is followed by a blocking one-second sleep; three messages keep the caller busy for
    /// about three seconds.
    /// </summary>
    private ChannelState ActivateLogging()
    {
      this.Port.PortData += new EventHandler<PortDataEventArgs>(this.OnPortData);
      if (this.Port.IsActivated)
      {
        foreach (IMessage message in this.activateSequence)
        {
          this.SendRequest(message);
          System.Threading.Thread.Sleep(1000);
        }
      }
      this.StartDataWatchTimer();
      this.StartAliveTimer();
      return ChannelState.Active;
    }

    /// <summary>
    /// Timers stop and the data handler is detached before the deactivate sequence is sent, so
    /// replies no longer restart the watch. The five-second sleep per message means two messages
    /// block for about ten seconds.
    /// </summary>
    private ChannelState DeactivateLogging()
    {
      this.StopDataWatchTimer();
      this.StopAliveTimer();
      this.Port.PortData -= new EventHandler<PortDataEventArgs>(this.OnPortData);
      if (this.Port.IsActivated)
      {
        foreach (IMessage message in this.deactivateSequence)
        {
          this.SendRequest(message);
          System.Threading.Thread.Sleep(5000);
        }
      }
      return ChannelState.Inactive;
    }

    /// <summary>
    /// Frames from modules go through the base Write as Frame, marshalled to the channel thread
    /// like SendRequest.
    /// </summary>
    private void SendFrame(DataFrame frame)
    {
      if (frame == null)
        return;
      if (this.InvokeRequired)
      {
        this.BeginInvoke((Delegate) new Action<DataFrame>(this.SendFrame), (object) frame);
      }
      else
      {
        this.Write((Frame) frame);
      }
    }

    /// <summary>
    /// Raised when 29 seconds pass without a restart from OnPortData. When Active the channel is
    /// cleaned up to Inactive; when Activating it stops watching and goes to Error. Other states
    /// only produce the first trace.
    /// </summary>
    private void OnTimerDataWatchElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
    {
      Tracer.Write(TraceCategory.EquipmentDetail, TraceEventType.Warning, StringResourceMessages.ERR_CommunicationTimeout, (object) this.ChannelDescriptor.PortName, (object) this.ChannelState);
      switch (this.ChannelState)
      {
        case ChannelState.Active:
          Tracer.Write(TraceCategory.EquipmentDetail, TraceEventType.Warning, StringResourceMessages.ERR_CommunicationTimeoutActive);
          this.Cleanup();
          break;
        case ChannelState.Activating:
          this.StopDataWatchTimer();
          this.Port.PortData -= new EventHandler<PortDataEventArgs>(this.OnPortData);
          this.ChannelState = ChannelState.Error;
          break;
      }
    }

    /// <summary>
    /// In Active the timer is stopped and started again, restarting the 25-second period before the
    /// query is sent. An Activating channel is promoted to Active, and a Stopped one halts the
    /// timer.
    /// </summary>
    private void OnAliveDataTimerElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
    {
      Tracer.Write(TraceCategory.EquipmentDetail, TraceEventType.Verbose, StringResourceMessages.CaltavelChannel_TimerElapsed);
      Tracer.Write(TraceCategory.EquipmentDetail, TraceEventType.Verbose, StringResourceMessages.CaltavelChannel_TimerUnhandleState, (object) this.ChannelState);
      switch (this.ChannelState)
      {
        case ChannelState.Active:
          this.aliveDataTimer.Stop();
          IMessage message = (IMessage) new QueryActiveModules();
          this.aliveDataTimer.Start();
          this.SendRequest(message);
          break;
        case ChannelState.Activating:
          this.ChannelState = ChannelState.Active;
          break;
        case ChannelState.Stopped:
          this.aliveDataTimer.Stop();
          break;
      }
    }

    /// <summary>
    /// Each module gets delegates back into this channel and its own subscription to port data. The
    /// error handler is attached once, after the loop.
    /// </summary>
    private void ConnectCaltavelChannelModules()
    {
      foreach (ICaltavelChannelModule caltavelChannelModule in this.channelModules)
      {
        caltavelChannelModule.SendFrame = new Action<DataFrame>(this.SendFrame);
        caltavelChannelModule.SendRequest = new Action<IMessage>(this.SendRequest);
        this.Port.PortData += new EventHandler<PortDataEventArgs>(caltavelChannelModule.PortData);
      }
      this.Port.PortError += new EventHandler<EventArgs>(this.OnPortError);
    }

    /// <summary>
    /// Removes exactly the subscriptions ConnectCaltavelChannelModules added; the channel's own
    /// OnPortData handler is removed separately in DeactivateLogging.
    /// </summary>
    private void DisconnectCaltavelChannelModules()
    {
      foreach (ICaltavelChannelModule caltavelChannelModule in this.channelModules)
        this.Port.PortData -= new EventHandler<PortDataEventArgs>(caltavelChannelModule.PortData);
      this.Port.PortError -= new EventHandler<EventArgs>(this.OnPortError);
    }

    /// <summary>
    /// Stopping and restarting the timer resets its countdown, so the watch fires only after 29
    /// seconds with no non-empty data; empty data is ignored.
    /// </summary>
    private void OnPortData(object sender, PortDataEventArgs portDataEventArgs)
    {
      if (portDataEventArgs.Data.Count <= 0)
        return;
      this.timerDataWatch.Stop();
      this.timerDataWatch.Start();
    }

    /// <summary>
    /// A port error deactivates every module and sets Failed without deactivating the port or
    /// stopping the timers.
    /// </summary>
    private void OnPortError(object sender, EventArgs e)
    {
      foreach (IChannelModule module in this.channelModules)
        module.Deactivate();
      this.ChannelState = ChannelState.Failed;
    }

    /// <summary>
    /// DeactivateLogging runs while the port is still activated, so the deactivate sequence can be
    /// sent; the port is deactivated last, after the modules are unhooked and the state is set to
    /// Inactive.
    /// </summary>
    private void Cleanup()
    {
      this.StopDataWatchTimer();
      this.DeactivateLogging();
      foreach (IChannelModule module in this.channelModules)
        module.Deactivate();
      this.DisconnectCaltavelChannelModules();
      this.ChannelState = ChannelState.Inactive;
      this.Port.Deactivate();
    }
  }
}
