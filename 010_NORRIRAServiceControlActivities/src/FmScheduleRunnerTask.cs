using System;
using System.Globalization;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Domain.FleetManager;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.DataModel;
using NORRIRA.ServiceControl.Activities.Enums;
using NORRIRA.ServiceControl.Activities.Properties;
using TraceCategory = NORRIRA.Core.Trace.TraceCategory;

namespace NORRIRA.ServiceControl.Activities
{
  /// <summary>
  /// This runner task performs a number of schedule to a target equipment.
  /// </summary>
  public class FmScheduleRunnerTask : RunnerTask
  {
    #region Private Fields

    /// <summary>
    /// The FM Agent manager object to talk with external device.
    /// </summary>
    private readonly IFmAgentManager agentManager;

    /// <summary>
    /// The FM Agent executer object to talk with external device.
    /// </summary>
    private IFmAgentExecuter agentExecuter;

    /// <summary>
    /// Equipment IP address.
    /// </summary>
    private readonly IPAddress equipmentIpaddress;

    /// <summary>
    /// Fm Schedule test type.
    /// </summary>
    private readonly FmScheduleType fmScheduleType;

    /// <summary>
    /// Test type can be "once" or "recurring".
    /// If the test type is "once" then this property is "false",
    /// if the test type is "recurring" then this property is "true".
    /// </summary>
    private readonly bool recurring;

    /// <summary>
    /// If true, the test uses a HTTP proxy server to communicate with the target equipment. 
    /// </summary>
    private readonly bool useProxy;

    /// <summary>
    /// The HTTP proxy server address.
    /// </summary>
    private readonly Uri proxyAddressUri;

    /// <summary>
    /// The port number of the proxy server.
    /// </summary>
    private readonly IPPort proxyPort;

    /// <summary>
    /// The number of retries the test runner is to submit the test request to RCA
    /// when requested fails.
    /// </summary>
    private readonly int retryCount;

    /// <summary>
    /// The amount of time the test runner waits between retries to submit the test
    /// request to RCA.
    /// </summary>
    private readonly TimeSpan retryInterval;

    /// <summary>
    /// Indicates whether this Schedule is active or not.
    /// </summary>
    private bool active;

    /// <summary>
    /// A callback that gets fire when the Schedule is stopped.
    /// </summary>
    private Action<bool> stoppedCallbackAction;

    /// <summary>
    /// The task cancellation token source.
    /// </summary>
    private CancellationTokenSource cancellationTokenSource;
    #endregion

    #region Constructor

    /// <summary>
    /// Constructor for the FmScheduleRunnerTask
    /// </summary>
    /// <param name="queueName">
    /// The name of the queue that is to receive feedback from the task.
    /// </param>
    /// <param name="workflowInstanceId">
    /// The identifier for the workflow instance that owns the runner task.
    /// </param>
    /// <param name="agentManager">
    /// The FM Agent manager object.
    /// </param>
    /// <param name="fmscheduleSettings">
    /// The settings object that needs to start a FM Schedule.
    /// </param>
    public FmScheduleRunnerTask(
      string queueName,
      Guid workflowInstanceId,
      IFmAgentManager agentManager,
      FmScheduleSettings fmscheduleSettings)
      : base(queueName, workflowInstanceId)
    {
      this.agentManager = Enforce.ArgumentNotNull(agentManager, "agentManager");
      Enforce.ArgumentNotNull(fmscheduleSettings, "fmscheduleSettings");

      equipmentIpaddress = fmscheduleSettings.EquipmentIpaddress;
      fmScheduleType = fmscheduleSettings.FmScheduleType;
      recurring = fmscheduleSettings.Recurring;
      useProxy = fmscheduleSettings.UseProxy;
      proxyAddressUri = fmscheduleSettings.ProxyAddressUri;
      proxyPort = fmscheduleSettings.ProxyPort;
      retryCount = fmscheduleSettings.RetryCount;
      retryInterval = fmscheduleSettings.RetryInterval;
      active = false;

      cancellationTokenSource = new CancellationTokenSource();
    }
    #endregion

    #region Internal Properties

    /// <summary>
    /// Gets a value indicating whether or not test is run
    /// </summary>
    internal override bool Active
    {
      get
      {
        return active;
      }
    }
    #endregion

    #region Internal Methods

    /// <summary>
    /// Starts the FmSchedule
    /// </summary>
    internal override void Start()
    {
      cancellationTokenSource.Cancel();
      cancellationTokenSource = new CancellationTokenSource();

      Task.Factory.StartNew(
        arg =>
        {
          var item = (Tuple<int, TimeSpan, CancellationToken>)arg;
          var retryCnt = item.Item1;
          var sleepTime = item.Item2;
          var cancelToken = item.Item3;

          for (var retry = 0; retry <= retryCnt; retry++)
          {
            if (retry > 0)
            {
              // wait for a while before trying again
              cancelToken.WaitHandle.WaitOne(sleepTime);
            }

            if (cancelToken.IsCancellationRequested)
            {
              // Task being canceled so exit now.
              break;
            }

            var ae = CreateFmAgentExecutor();
            if (ae != null)
            {
              agentExecuter = ae;
              break;
            }
          }
        },
        Tuple.Create(retryCount, retryInterval, cancellationTokenSource.Token), 
        cancellationTokenSource.Token).ContinueWith(result =>
        {
          if (agentExecuter == null)
          {
            EnqueueItem(false);
            return;
          }

          agentExecuter.StartScheduleAsync().ContinueWith(OnScheduleStarted);
        }, cancellationTokenSource.Token);
    }

    /// <summary>
    /// Stops the FmSchedule
    /// </summary>
    /// <param name="cause">description of the reason for stopping the activity</param>
    /// <param name="stoppedCallback">
    /// The callback delegate to invoke when the activity has stopped due to the
    /// specified condition.
    /// </param>
    internal override void Stop(TerminateCause cause, Action<bool> stoppedCallback)
    {
      stoppedCallbackAction = stoppedCallback;

      cancellationTokenSource.Cancel();

      if (agentExecuter == null || !active)
      {
        stoppedCallback(true);
        return;
      }

      agentExecuter.StopScheduleAsync().ContinueWith(task =>
      {
        if (!task.Result)
        {
          Tracer.Write(TraceCategory.FmSchedule, TraceEventType.Verbose,
                       Resources.TraceFmScheduleCouldNotStop,
                       agentExecuter.InstanceIdentity, agentExecuter.ScheduleIdentity);
        }
      });
    }

    /// <summary>
    /// Cleans up the runner task.  (Note that this method must NOT block.)
    /// </summary>
    internal override void Cleanup()
    {
      cancellationTokenSource.Cancel();

      var disposable = agentExecuter as IDisposable;
      if (disposable != null)
      {
        disposable.Dispose();
      }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Create an Fleet Manager Agent Executer instance to talk to the external Agents.
    /// </summary>
    /// <returns>
    /// Return an instance of the IFmAgentExecuter interface object if the executer is
    /// created successfully, otherwise return null.
    /// </returns>
    private IFmAgentExecuter CreateFmAgentExecutor()
    {
      var ae = agentManager.CreateFmAgentExecuter();
      if (ae == null)
      {
        Tracer.Write(TraceCategory.FmSchedule, TraceEventType.Verbose, Resources.TraceCreateAgentExecuterFailure);
        return null;
      }

      ae.ConfigureClient(
        equipmentIpaddress,
        fmScheduleType.ToString(),
        recurring,
        useProxy,
        proxyAddressUri,
        (string.IsNullOrEmpty(proxyPort.Content)) ? 0 : proxyPort.Port,
        retryCount,
        retryInterval);

      Tracer.Write(TraceCategory.FmSchedule, TraceEventType.Verbose, Resources.TraceFmAgentExecuterCreated);
      return ae;
    }

    /// <summary>
    /// Notifies the task that the container workflow is waiting for
    /// the FmSchedule to be initiated.
    /// </summary>
    /// <param name="startScheduleTask">
    /// Task object indicates that the Schedule is done.
    /// </param>
    private void OnScheduleStarted(Task<bool> startScheduleTask)
    {
      if (startScheduleTask.Exception != null)
      {
        Tracer.Write(
          TraceCategory.FmSchedule,
          TraceEventType.Verbose,
          Resources.TraceCouldNotStartFmSchedule,
          agentExecuter.InstanceIdentity,
          startScheduleTask.Exception);
        EnqueueItem(false);
        return;
      }

      if (!startScheduleTask.Result)
      {
        Tracer.Write(
          TraceCategory.FmSchedule,
          TraceEventType.Verbose,
          Resources.TraceStartFmScheduleFailed,
          agentExecuter.InstanceIdentity);
        EnqueueItem(false);
        return;
      }

      active = true;

      Tracer.Write(
        TraceCategory.FmSchedule,
        TraceEventType.Verbose,
        Resources.TraceStartFmScheduleSuccess,
        agentExecuter.InstanceIdentity,
        agentExecuter.ScheduleIdentity);

      agentExecuter.GetScheduleStatusAsync(OnProgressUpdate, null).ContinueWith(OnScheduleEnded);
    }

    /// <summary>
    /// Notifies the task that the schedule is done.
    /// </summary>
    /// <param name="scheduleEnded">
    /// Task object indicates that the Schedule is done.
    /// </param>
    private void OnScheduleEnded(Task<bool> scheduleEnded)
    {
      active = false;

      if (scheduleEnded.Exception != null)
      {
        Tracer.Write(
          TraceCategory.FmSchedule,
          TraceEventType.Verbose,
          Resources.TraceFmScheduleEnded,
          agentExecuter.InstanceIdentity,
          scheduleEnded.Exception);

        EnqueueItem(false);
      }
      else
      {
        Tracer.Write(
          TraceCategory.FmSchedule,
          TraceEventType.Verbose,
          Resources.TraceFmScheduleEndedSuccess,
          agentExecuter.InstanceIdentity,
          agentExecuter.ScheduleIdentity,
          scheduleEnded.Result);

        EnqueueItem(scheduleEnded.Result);
      }

      if (stoppedCallbackAction != null)
      {
        stoppedCallbackAction(true);
      }
    }

    /// <summary>
    /// Handler function for Fleet Manager Schedule progress update.
    /// </summary>
    private void OnProgressUpdate()
    {
      EnqueueItem(
        new ProgressReport(string.Format(
          CultureInfo.CurrentCulture,
          Resources.StringFmScheduleProgressUpdate,
          Resources.StringFmScheduleDisplayName,
          UtcTime.Now.ConvertedTime.TimeOfDay.ToString("g", CultureInfo.CurrentCulture))));
    }
    #endregion
  }
}
