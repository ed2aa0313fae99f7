using System;
using System.Net;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
  /// <summary>
  /// Base class for all data service sessions. A Session represent
  /// and execution of a service in a context.
  /// </summary>
  /// <typeparam name="TSettings">Type of service context</typeparam>
  /// <typeparam name="TResult">Type of results produced by the service</typeparam>
  [Serializable]
  public abstract class BaseDataExecuterSession<TSettings, TResult> : MarshalByRefObject, IDisposable
    where TSettings : IServiceSettingsSet
    where TResult : SessionResult
  {
    /// <summary>
    /// Executes the session
    /// </summary>
    /// <returns>Execution result</returns>
    public abstract TResult Start();

    /// <summary>
    /// Disposes the session
    /// </summary>
    public void Dispose()
    {
      Dispose(true /*disposing*/);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Executer for which the session belongs to
    /// </summary>
    private BaseDataExecuter<TSettings, TResult> Executer { get; set; }

    /// <summary>
    /// Initializes the lifetime service of this MBR object.
    /// </summary>
    /// <returns>Null</returns>
    public override object InitializeLifetimeService()
    {
      return null;
    }

    /// <summary>
    /// Constructs a new data executer session
    /// </summary>
    /// <param name="sessionContext">Session context</param>
    /// <param name="executer">The executer which the session belongs to</param>
    protected BaseDataExecuterSession(SessionContext<TSettings> sessionContext, BaseDataExecuter<TSettings, TResult> executer)
    {
      this.SessionContext = sessionContext;
      this.Executer = executer;
    }

    /// <summary>
    /// Writes a frame to the data store.
    /// </summary>
    /// <param name="frame">The frame to write.</param>
    protected void WriteCallback(DataObjectFrame frame)
    {
      frame.SessionIdentity = this.SessionContext.SessionIdentity;

      if (this.Executer != null && this.Executer.WriteCallback != null)
      {
        this.Executer.WriteCallback(frame);
      }
    }

    /// <summary>
    /// Callback to write multiple frames to the data store.
    /// </summary>
    protected Action<System.Collections.Generic.IEnumerable<NORRIRA.DataModel.Frame>> MultipleWriteCallback
    {
      get { return Executer.MultipleWriteCallback; }
    }

    /// <summary>
    /// Equipment monitor
    /// </summary>
    protected Framework.IEquipmentMonitor EquipmentMonitor { get { return this.Executer.EquipmentMonitor; } }

    /// <summary>
    /// Gets the service identity.
    /// </summary>
    protected NORRIRA.IdentityRepository.ServiceIdentity ServiceIdentity { get { return this.Executer.ServiceIdentity; } }

    /// <summary>
    /// Gets the data service mediator.
    /// </summary>
    protected DataServiceMediator Mediator { get { return this.Executer.Mediator; } }

    /// <summary>
    /// Gets the session context.
    /// </summary>
    protected SessionContext<TSettings> SessionContext { get; private set; }

    /// <summary>
    /// Gets the identity of the provider instance.
    /// </summary>
    protected NORRIRA.IdentityRepository.Identity ProviderInstanceIdentity { get { return Executer.ChannelDescriptor.ProviderInstanceIdentity; } }
    
    /// <summary>
    /// Called by the Execute method on regular, short intervals.
    /// Subclass may override this and preempt the execution.
    /// </summary>
    protected virtual void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper) { }

    /// <summary>
    /// Triggers <see cref="OnReportError"/> and does a <see cref="Trace"/>. Then throws a <see cref="ServiceExecutionException"/>
    /// using the <see cref="SessionContext.ReportErrorAndThrow(NORRIRA.Business.ErrorCause)"/> passing <see cref="ErrorCause"/> given as argument.
    /// </summary>
    /// <param name="error"><see cref="ErrorCause"/> to report. Will be passed to <see cref="OnReportError"/></param>
    protected virtual void ReportErrorAndThrow(ErrorCause error)
    {
      OnReportError(error);
      Trace(TraceEventType.Verbose, "ExecuterSession.ErrorCauseWithDetails", error, error.Details);
      this.SessionContext.ReportErrorAndThrow(error);
    }

    /// <summary>
    /// Triggers <see cref="OnReportError"/> and does a <see cref="Trace"/>. Then throws a <see cref="ServiceExecutionException"/>
    /// using the <see cref="SessionContext.ReportErrorAndThrow(NORRIRA.Business.ErrorCause, Exception)"/> passing <see cref="ErrorCause"/> and <paramref name="innerException"/> given as arguments.
    /// </summary>
    /// <param name="error"><see cref="ErrorCause"/> to report. Will be passed to <see cref="OnReportError"/></param>
    /// <param name="innerException">Will be passed to the report error method</param>
    protected virtual void ReportErrorAndThrow(ErrorCause error, System.Exception innerException)
    {
      OnReportError(error);
      Trace(TraceEventType.Verbose, "ExecuterSession.ErrorCauseWithDetails", error, error.Details);
      this.SessionContext.ReportErrorAndThrow(error, innerException);
    }

    /// <summary>
    /// Subscribes to <see cref="ErrorCause"/>s. Called from <see cref="ReportErrorAndThrow(ErrorCause)"/> and <see cref="ReportErrorAndThrow(ErrorCause, Exception)"/> .
    /// </summary>
    /// <param name="error">Reported <see cref="ErrorCause"/></param>
    protected virtual void OnReportError(ErrorCause error)
    {
      //no op
    }

    /// <summary>
    /// Creates a frame of <typeparamref name="TErrorFrame"/> generic type and serializes it through <see cref="WriteCallback"/>
    /// </summary>
    /// <typeparam name="TErrorFrame">type of frame to create and write</typeparam>
    /// <param name="error">Will be directly serialized into the frame according to frame type</param>
    protected void ReportError<TErrorFrame>(ErrorCause error)
        where TErrorFrame : DataObjectErrorFrame, new()
    {
      var frame = new TErrorFrame { Error = error };
      this.WriteCallback(frame);
    }

    /// <summary>
    /// Execute session is upcalled from executer when the service channel is up
    /// to perform actual service action.
    /// The generatePeriodicReports flag will result in that the Execute() sets up a 1 second
    /// callback through periodic reports. The Execute() will follow up on the client progress
    /// indication and also introduce thread switch to increase reliability if a protocol thread is not responding.
    /// </summary>
    /// <param name="destinationAddress">The destination server hostname or IP address</param>
    /// <param name="executionCallback">The execution callback with two IP addresses as indication of what to bind and connect to.</param>
    /// <returns>Returns the session result.</returns>
    protected virtual TResult Execute(NetworkAddress destinationAddress, Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback)
    {
      return this.Execute(destinationAddress, true /*generatePeriodicReports*/, executionCallback);
    }

    /// <summary>
    /// Calls <see cref="Execute(NetworkAddress, bool, Func{LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult})"/>
    /// with second argument set to false.
    /// </summary>
    /// <param name="destinationAddress">Address of destination server</param>
    /// <param name="executionCallback">Execution callback</param>
    /// <returns>Result of <see cref="Execute(NetworkAddress, bool, Func{LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult})"/></returns>
    protected TResult ExecuteNoPeriodicReports(NetworkAddress destinationAddress, Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback)
    {
      return this.Execute(destinationAddress, false /*generatePeriodicReports*/, executionCallback);
    }

    /// <summary>
    /// Executes a session where the execution callback is periodically called to
    /// allow for reports and IP thread stability support.
    /// </summary>
    /// <param name="executionCallback"></param>
    protected TResult ExecuteWithPeriodicReports(Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback,
      LocalIPAddresses localIPAddresses, IPAddress destinationIPAddress)
    {
      TResult result;
      DataSessionResultHelper dataSessionResultHelper = new DataSessionResultHelper();

      using (System.Timers.Timer timer = new System.Timers.Timer(1000 /*interval in milliseconds*/))
      {
        timer.Enabled = false;
        timer.Elapsed +=
          (object sender, System.Timers.ElapsedEventArgs args) =>
            {
              this.OnPeriodicReport(dataSessionResultHelper);
            };

        this.OnPeriodicReport(dataSessionResultHelper);
        timer.Start();
        result = executionCallback(localIPAddresses, destinationIPAddress, dataSessionResultHelper);
        timer.Stop();
      }

      this.OnPeriodicReport(dataSessionResultHelper);

      return result;
    }

    [Serializable]
    private class DisconnectHandler
    {
      private readonly BaseDataExecuterSession<TSettings, TResult> parent;

      public DisconnectHandler(BaseDataExecuterSession<TSettings, TResult> parent, SessionContext<TSettings> context)
      {
        this.parent = parent;
      }

      public void OnDisconnected()
      {
        try
        {
          this.parent.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NoIPConnection, Properties.Resources.DisconnectedDuringExecution));
        }
        catch (ServiceExecutionException)
        {
        }
      }
    }

    private const int MaxNumberOfDnsAttemptsAllowed = 6; //5 retries + first attempt
    private int numberOfDnsAttempts;
    private bool transferEndIsTriggered;

    /// <summary>
    /// Resolves network address to IP address
    /// </summary>
    /// <param name="networkAddress"></param>
    /// <returns></returns>
    protected System.Net.IPAddress TryResolveOrReportError(NetworkAddress networkAddress, int sessionIdentity)
    {
      //The DnsFrame sent by the request handler will be triggered on complete if the host name was resolved
      System.Net.IPAddress destinationIPAddress;
      bool resolved;
      do
      {
        numberOfDnsAttempts++;
        Trace(TraceEventType.Verbose, "ExecuterSession.ResolveIPAddress", networkAddress.Address, numberOfDnsAttempts);
        destinationIPAddress = Mediator.ResolvePerferredIPAddress(networkAddress, sessionIdentity);
        resolved = destinationIPAddress != null;
      }
      while (numberOfDnsAttempts < MaxNumberOfDnsAttemptsAllowed && !resolved);

      //Reset for the next resolution
      numberOfDnsAttempts = 0;

      if (!resolved)
      {
        Trace(TraceEventType.Verbose, "ExecuterSession.ResolveIPAddressFailed", networkAddress.Address, numberOfDnsAttempts);
        ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidNetworkAddress, Properties.Resources.FailedToResolveDomainName));
      }

      return destinationIPAddress;
    }

    /// <summary>
    /// Creates and sends a progress report.
    /// </summary>
    /// <param name="length">The length to report.</param>
    /// <param name="position">The downloaded size.</param>
    /// <param name="helper">The helper that helps identify duplicated percentage reports.</param>
    protected void CreateAndSendProgressReport(long length, long position, DataSessionResultHelper helper)
    {
      if (length <= 0)
      {
        return;
      }

      int percentage = (int)(((double)position / (double)length) * 100.0);
      if (percentage <= helper.LastPercentage)
      {
        return;
      }

      helper.LastPercentage = percentage;
      this.SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(percentage));
    }

    /// <summary>
    /// Resolves local IP binding.
    /// </summary>
    /// <param name="resolvedAddresses">The resolved IP addresses.</param>
    /// <param name="localAddresses">The local IP addresses.</param>
    /// <returns>The destination address.</returns>
    protected System.Net.IPAddress GetPreferredDestinationAddress(ResolvedIPAddresses resolvedAddresses, LocalIPAddresses localAddresses, ErrorCauseIdentity errorCauseIdentity)
    {
      System.Net.IPAddress destinationIPAddress = resolvedAddresses.GetPreferredAddress(localAddresses.HasBindingAddress);
      if (destinationIPAddress == null)
      {
        ReportErrorAndThrow(new ErrorCause(errorCauseIdentity, Properties.Resources.IncompatibleLocalAndRemoteAddresses));
      }

      return destinationIPAddress;
    }

    /// <summary>
    /// Triggers the service finish if it has not already been triggered.
    /// </summary>
    /// <param name="sessionEndTime">The session end time.</param>
    protected void TriggerServiceFinish(UtcTime sessionEndTime, bool useTime = false)
    {
      if (this.transferEndIsTriggered)
      {
        // Transfer end (and service finish) is allowed to be triggered only
        // once for any given session.
        return;
      }

      this.Trace(TraceEventType.Information, "ExecuterSession.TriggerServiceFinish", this.ServiceIdentity, this.SessionContext.SessionIdentity, sessionEndTime.ConvertedTime.ToString("yyyy-MM-dd HH:mm:ss.fffZzz"), useTime);
      this.Mediator.TriggerServiceFinished(this.SessionContext.SessionIdentity, sessionEndTime, useTime);
      this.transferEndIsTriggered = true;
    }

    /// <summary>
    /// When overridden in a derived class, executes code that releases resources.
    /// </summary>
    /// <param name="disposing">If true run disposing code.</param>
    protected virtual void Dispose(bool disposing)
    {
      if (!this.Disposed)
      {
        try
        {
          this.OnDispose(disposing);
        }
        finally
        {
          this.Disposed = true;
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether the object is disposed or not.
    /// </summary>
    protected bool Disposed { get; private set; }

    /// <summary>
    /// When overridden in a derived class, executes code that releases resources.
    /// </summary>
    /// <param name="disposing">If true run disposing code.</param>
    protected virtual void OnDispose(bool disposing)
    {
      if (disposing)
      {
        this.Executer = null;
      }
    }

    /// <summary>
    /// Writes trace.
    /// </summary>
    /// <param name="format">The trace message.</param>
    /// <param name="arguments">The nessecery arguments.</param>
    protected void Trace(string format, params object[] arguments)
    {
      SessionContext.Tracer.Write(format, arguments);
    }

    /// <summary>
    /// Writes trace.
    /// </summary>
    /// <param name="severity">The trace type.</param>
    /// <param name="format">The trace message.</param>
    /// <param name="arguments">The nessecery arguments.</param>
    protected void Trace(TraceEventType severity, string format, params object[] arguments)
    {
      SessionContext.Tracer.Write(severity, format, arguments);
    }

    /// <summary>
    /// Executes the session with a network address and with an option to enable or disable periodic reports.
    /// </summary>
    /// <param name="destinationAddress">The destination server hostname or IP address</param>
    /// <param name="generatePeriodicReports">If true the executing will generate periodic progress reports.</param>
    /// <param name="executionCallback">The execution callback with two IP addresses as indication of what to bind and connect to. The first is local(can be default) and the second is for the remote.</param>
    /// <returns>Returns the session result.</returns>
    private TResult Execute(NetworkAddress destinationAddress, bool generatePeriodicReports, Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback)
    {
      TResult result;

      LocalIPAddresses identifiedLocalIPAddresses = this.Mediator.LocalIPAddresses;

      // Socket may throw SocketException - not catching any exceptions and let them be transformed into - EquipmentException on a higher level
      this
        .SessionContext
        .ThrowIfCancelledOrFailed();

      if (!identifiedLocalIPAddresses.SafeIsAssigned())
      {
        ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NoIPConnection, Properties.Resources.NoIPConnection));
      }
      
      this.SessionContext.ThrowIfCancelledOrFailed();

      IPAddress destinationIPAddress = this.TryResolveOrReportError(destinationAddress, this.SessionContext.SessionIdentity);

      this.SessionContext.ThrowIfCancelledOrFailed();

      // Bind and connect to IP
      this.Mediator.AddRoute(destinationIPAddress);
      DisconnectHandler disconnectHandler = new DisconnectHandler(this, this.SessionContext);
      this.Mediator.Disconnected += new Action(disconnectHandler.OnDisconnected);

      Exception executionException = null;
      try
      {
        try
        {
          Tracer.Write(TraceCategory.DataServices, TraceEventType.Verbose, Properties.Resources.BindingIP, identifiedLocalIPAddresses.GetBindingAddress(destinationIPAddress), destinationIPAddress);

          // The callback should not include the cancellation check
          if (generatePeriodicReports)
          {
            result = this.ExecuteWithPeriodicReports(executionCallback, identifiedLocalIPAddresses, destinationIPAddress);
          }
          else
          {
            result = executionCallback(identifiedLocalIPAddresses, destinationIPAddress, new DataSessionResultHelper());
          }
        }
        catch (Exception ex)
        {
          executionException = ex;
          throw;
        }
      }
      finally
      {
        try
        {
          // Disconnect server services
          this.Mediator.Disconnected -= new Action(disconnectHandler.OnDisconnected);
          this.Mediator.DeleteRoute(destinationIPAddress);
          this.Trace(TraceEventType.Verbose, Properties.Resources.UnbindingIP);
          this.TriggerServiceFinish(UtcTime.Now);
        }
        catch (Exception cleanupEx)
        {
          if (executionException == null)
          {
            this.Trace(TraceEventType.Error, Properties.Resources.ErrorWhileTearingDownChannel, cleanupEx);
            this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InternalSystemError, Properties.Resources.InternalEquipmentError), cleanupEx);
          }

          this.Trace(TraceEventType.Error, "Channel teardown failed after execution error {0}: {1}. Teardown error: {2}", executionException.GetType(), executionException.Message, cleanupEx);
        }
      }

      // If processing failed, but channel was disconnected then the session must not be reported as successful in the logs.
      // This may result in an exception, and is hence the last thing we do.
      this.SessionContext.ThrowIfCancelledOrFailed();

      return result;
    }
  }
}
