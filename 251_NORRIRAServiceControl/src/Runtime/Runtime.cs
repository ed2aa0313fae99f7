/*
 * Hosts scripts as workflows on a Windows Workflow Foundation runtime. The constructor builds the
 * runtime, registers services on it and subscribes to its lifecycle events. LoadScript validates a
 * script, creates a workflow instance and stores it by Identity. StartScript attaches a status
 * callback and starts the instance, and StopScriptAsync asks it to stop by enqueuing a
 * TerminateException. Runtime events publish notifications, invoke the stored callback and drop
 * finished instances from the shared dictionary, which load, start, stop and validate guard with
 * syncRoot.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Tracking;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.FleetManager;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceControl.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceControl;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime.Tracking;
using NORRIRA.ServiceControl.Script;
using NORRIRA.ServiceModel;
using Script = NORRIRA.ServiceControl.Script;
using ServiceControlScript = NORRIRA.Domain.ServiceControl.ServiceControlScript;

namespace NORRIRA.ServiceControl.Runtime
{
  public class Runtime : IDisposableImpl, IServiceControl
  {
    private readonly WorkflowRuntime workflowRuntime;
    private readonly ITaskRunner taskRunner;
    /// <summary>
    /// Keyed by an Identity wrapping the workflow instance Guid, which is the same Guid that
    /// runtime events carry. Entries are added by LoadScript and removed by UnloadScript,
    /// StopAllScripts and the completed, terminated and aborted handlers.
    /// </summary>
    private readonly Dictionary<Identity, WorkflowContainer> workflowInstances;
    private readonly INotificationBroker notificationBroker;
    private readonly IUnityContainer container;

    /// <summary>
    /// LoadScript calls ValidateScript while already holding this lock. That nested call works
    /// because Monitor locks are re-entrant on the same thread.
    /// </summary>
    private readonly object syncRoot;

    /// <summary>
    /// Validates with runtime validation on and throws WorkflowValidationFailedException on errors.
    /// The new instance is registered but not started. The notification is published after the lock
    /// is released.
    /// </summary>
    public Identity LoadScript(ServiceControlScript script)
    {
      Identity identity;
      lock (syncRoot)
      {
        var workflowInstance = LoadScript(script, true);
        identity = new Identity(workflowInstance.InstanceId);
        workflowInstances.Add(identity, new WorkflowContainer(workflowInstance));
      }
      var scriptFile = script as Script.ServiceControlScript;
      // Uses the file name when the script is the file-based Script.ServiceControlScript subtype,
      // otherwise the script's Name.
      var scriptFileName = scriptFile != null ? scriptFile.Filename : script.Name;
      notificationBroker.Publish(new ScriptLoadNotification(identity, scriptFileName));
      return identity;
    }

    /// <summary>
    /// Throws InvalidOperationException if the identity was never loaded or has already been
    /// removed. A later call replaces the callback stored by an earlier one.
    /// </summary>
    public void StartScript(Identity scriptInstanceIdentity, Action<TrackingWorkflowEvent> statusCallback, IServiceControlTracker tracker)
    {
      lock (syncRoot)
      {
        var container = GetContainer(scriptInstanceIdentity);
        if (container == null)
        {
          throw new InvalidOperationException("语页脬攨栌梞檎殙参扗涕滉煠痠矻笰笿脳逍长馉");
        }
        // The callback is stored before Start, so the WorkflowStarted handler can already find and
        // invoke it.
        container.Callback = statusCallback;
        
        if (tracker != null)
        {
          // The tracker is keyed by the instance Guid, and AddOrUpdate replaces any tracker
          // already registered for that Guid.
          TrackerManager.Instance.Trackers.AddOrUpdate(scriptInstanceIdentity.Guid, id => tracker, (id, old) => tracker);
        }
        
        container.Instance.Start();
      }
    }

    public void StartScript(Identity scriptInstanceIdentity, Action<TrackingWorkflowEvent> statusCallback)
    {
      StartScript(scriptInstanceIdentity, statusCallback, null);
    }

    /// <summary>
    /// Blocks the caller until the task runner reports that the instance's services are cancelled
    /// and the callback sets the event. The wait has no timeout. An unknown identity throws from
    /// StopScriptAsync before any waiting starts.
    /// </summary>
    public void StopScript(Identity scriptInstanceIdentity, ServiceStopCause cause = ServiceStopCause.System)
    {
      var evt = new AutoResetEvent(false);
      Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Warning, "誇舵溭摆洉洆瀼滓炚睨癠參壊沛揌礁畭笣脠諧鉙铜徏", new object[] { scriptInstanceIdentity, cause });
      StopScriptAsync(scriptInstanceIdentity, cause, e =>
      {
        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Warning, "志赽撵檲濢漒灣煵玪皻眩竵罉聟诸卵臝脌脃脁莾蕹譻", new object[0]);
        evt.Set();
      });
      evt.WaitOne();
      Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Warning, "志赽撵檲濢漒灣煭玭皹眱竷罆職诙不铁", new object[] { scriptInstanceIdentity, cause });
    }

    /// <summary>
    /// Returns as soon as the terminate request is queued, and the workflow handles it on its own
    /// schedule. stoppedCallback is registered with the task runner before enqueuing, so it is in
    /// place when the request is processed.
    /// </summary>
    public void StopScriptAsync(Identity scriptInstanceIdentity, ServiceStopCause cause = ServiceStopCause.System, Action<WorkflowEventArgs> stoppedCallback = null)
    {
      lock (syncRoot)
      {
        var container = GetContainer(scriptInstanceIdentity);
        if (container == null)
        {
          throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "志广水桔剤爆抅极废愼扨笘梧欄檣据椨榄檐绺鰢鴰", 
            scriptInstanceIdentity));
        }
        
        if (stoppedCallback != null)
        {
          taskRunner.RegisterServicesCanceledCallback(container.Instance.InstanceId, stoppedCallback);
        }

        // The queue name is derived from the instance Guid, so each instance has its own terminate
        // queue.
        var terminateQueue = RootActivityBase.GetTerminateQueueName(container.Instance.InstanceId);

        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Warning, "志赽撵檲濢漒灣煭玭皹眱竷罆職诙不铁", new object[] { scriptInstanceIdentity, container.Instance.InstanceId, terminateQueue });
        
        // ServiceStopCause is cast to TerminateCause by numeric value.
        container.Instance.EnqueueItem(terminateQueue, new TerminateException((TerminateCause)cause), null, null);
      }
    }

    /// <summary>
    /// Resolves a new, empty script from the Unity container.
    /// </summary>
    public ServiceControlScript CreateScript()
    {
      return container.ResolveSafe<ServiceControlScript>();
    }

    /// <summary>
    /// Drops the entry without stopping the workflow, and publishes Unloaded even when the identity
    /// was not present, since Dictionary.Remove simply returns false then.
    /// </summary>
    public void UnloadScript(Identity scriptInstanceIdentity)
    {
      workflowInstances.Remove(scriptInstanceIdentity);
      
      notificationBroker.Publish(new ScriptNotification(scriptInstanceIdentity, Cause.Unloaded));
    }

    public void StopAllScripts(ServiceStopCause cause = ServiceStopCause.System)
    {
      // Works on a copy because StopScript's completion handlers remove entries from
      // workflowInstances while the loop is still running.
      var scriptList = workflowInstances.Values.ToList();

      foreach (var script in scriptList)
      {
        try
        {
          // Scripts are stopped one after another, and each StopScript waits for its own stop
          // callback.
          StopScript(new Identity(script.Instance.InstanceId), cause);
        }
        catch (InvalidOperationException) {}
      }

      // Clears whatever is left, including instances whose stop failed.
      workflowInstances.Clear();
    }

    /// <summary>
    /// True from LoadScript until the entry is removed, even if the script was never started.
    /// </summary>
    public bool IsRunning(Identity scriptInstanceIdentity)
    {
      return workflowInstances.ContainsKey(scriptInstanceIdentity);
    }

    /// <summary>
    /// Validation behaves differently when isRuntime is false, because the flag is passed through
    /// to the shared validator.
    /// </summary>
    public ValidationErrorCollection ValidateScript(ServiceControlScript script, bool isRuntime)
    {
      var validationErrorCollection = new ValidationErrorCollection();
      lock (syncRoot)
      {
        // The validator is a shared singleton, so its flag is saved and changed only under
        // syncRoot.
        var runtimeScriptValidatorIsEnabled = RuntimeScriptValidator.Instance.ValidationEnabled;
        try
        {
          RuntimeScriptValidator.Instance.ValidationEnabled = isRuntime;
          
          // If script.Workflow is not a RootActivityBase, the first argument becomes null.
          var errors = ValidationService.Instance.Validate(script.Workflow as RootActivityBase, script.Workflow);
          validationErrorCollection.AddRange(FixErrorText(errors));
        }
        catch (WorkflowValidationFailedException ex)
        {
          // Errors carried by the exception are returned as they are, without the activity-name
          // prefix that FixErrorText adds.
          validationErrorCollection = ex.Errors;
        }
        finally
        {
          // Restored in finally, so a failed validation cannot leave the global flag changed.
          RuntimeScriptValidator.Instance.ValidationEnabled = runtimeScriptValidatorIsEnabled;
        }
      }
      return validationErrorCollection;
    }

    /// <summary>
    /// The workflow runtime, the dictionary and the task runner must exist before ConfigureRuntime
    /// registers them. The validator is attached to this instance early so later validation can use
    /// it.
    /// </summary>
    public Runtime(IServiceProviderManager serviceProviderManager, IBroker broker, ILiveLabelManager labelManager, IRouteWriterManager routeWriterManager, 
      IInformationElementManager informationElementManager, IScriptSerializer scriptSerializer, INotificationBroker notificationBroker, IServiceManager serviceManager, IUnityContainer container)
    {
      workflowRuntime = new WorkflowRuntime();
      workflowInstances = new Dictionary<Identity, WorkflowContainer>();
      syncRoot = new object();
      
      RuntimeScriptValidator.Instance.AttachServices(this, serviceProviderManager);

      this.notificationBroker = notificationBroker;
      this.container = container;
      
      taskRunner = new TaskRunner(workflowRuntime, serviceProviderManager, notificationBroker);
      var routeProperties = this.container.ResolveSafe<IRouteProperties>();
      // Route properties and the fleet-manager agent are optional: when they cannot be resolved,
      // an error is traced and ConfigureRuntime skips registering them.
      if (routeProperties == null)
      {
        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "赹撵撹溧滁嘌穮瀶权般指樌慸滯滃猟瓶盎簴膩臜脕长馉", new object[0]);
      }
      var simInformationResolver = new SimInformationResolver(this.container);
      var fmAgentManager = this.container.ResolveSafe<IFmAgentManager>();
      if (fmAgentManager == null)
      {
        Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "赹撧撻溚滁嘁窴瀼滈炚睬瘵惻戞斕洎洞瀼炏笫鴾頍", new object[0]);
      }

      ConfigureRuntime(serviceProviderManager, broker, labelManager, routeWriterManager, informationElementManager, scriptSerializer, routeProperties, simInformationResolver, fmAgentManager, serviceManager);
    }

    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        // The runtime is stopped before it is disposed.
        workflowRuntime.StopRuntime();
        workflowRuntime.Dispose();
      }
    }

    private void ConfigureRuntime(IServiceProviderManager serviceProviderManager, IBroker broker, ILiveLabelManager labelManager, IRouteWriterManager routeWriterManager, 
      IInformationElementManager informationElementManager, IScriptSerializer scriptSerializer, IRouteProperties routeProperties, SimInformationResolver simInformationResolver,
      IFmAgentManager fmAgentManager, IServiceManager serviceManager)
    {
      // Registering this object lets workflow activities reach IServiceControl and the other
      // managers through the runtime's service lookup.
      workflowRuntime.AddService(this);
      workflowRuntime.AddService(serviceProviderManager);
      workflowRuntime.AddService(new RealTimeTrackingService());
      workflowRuntime.AddService(taskRunner);

      workflowRuntime.AddService(new EventAggregator(broker, labelManager, informationElementManager.AsObservable()));
      workflowRuntime.AddService(routeWriterManager);

      workflowRuntime.AddService(notificationBroker);
      workflowRuntime.AddService(serviceManager);

      workflowRuntime.AddService(simInformationResolver);

      workflowRuntime.AddService(new CompensationTracker<ServiceIdentity>());

      if (routeProperties != null)
      {
        workflowRuntime.AddService(routeProperties);
      }
      if (fmAgentManager != null)
      {
        workflowRuntime.AddService(fmAgentManager);
      }

      // The type provider comes from the serializer, so workflows created from a script reader can
      // resolve its types.
      var typeProvider = scriptSerializer.GetTypeProvider(workflowRuntime);
      workflowRuntime.AddService(typeProvider);

      workflowRuntime.AddService(new PersistenceService());
      workflowRuntime.AddService(new TimeService());

      workflowRuntime.AddService(new StateService(workflowRuntime));

      workflowRuntime.AddService(new ScriptLoaderService(scriptSerializer));

      // Registers the managers with process-wide singleton services as well as with this runtime.
      ServiceProviderLabelService.Instance.RegisterLabelManager(labelManager);
      InformationElementService.Instance.RegisterInformationElementManager(informationElementManager);
      ValidationService.Instance.RegisterServiceManager(serviceManager);

      ScriptSerializerService.Instance.RegisterSerializer(scriptSerializer);

      // Event handlers are attached last, after every service is registered.
      workflowRuntime.WorkflowStarted += OnWorkflowStarted;

      workflowRuntime.WorkflowCompleted += OnWorkflowCompleted;

      workflowRuntime.WorkflowTerminated += OnWorkflowTerminated;

      workflowRuntime.WorkflowAborted += OnWorkflowAborted;
    }

    private WorkflowInstance LoadScript(ServiceControlScript script, bool runtimeValidation)
    {
      var validationErrors = ValidateScript(script, runtimeValidation);
      if (validationErrors.HasErrors)
      {
        throw new WorkflowValidationFailedException("誶牴萱棡檏殈叄揖防樎殢殢夲汘檿颿闣飄魡鲡", validationErrors);
      }

      // Creates the instance from the script's reader without starting it.
      return workflowRuntime.CreateWorkflow(script.WorkflowReader);
    }

    private void OnWorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
    {
      // The status is sent before the instance is removed, because SendWorkflowStatus needs the
      // container to reach the callback.
      SendWorkflowStatus(e.WorkflowInstance.InstanceId, TrackingWorkflowEvent.Completed);
      RemoveInstance(e.WorkflowInstance.InstanceId);
    }

    private void OnWorkflowStarted(object sender, WorkflowEventArgs e)
    {
      // Started only reports the status, and the instance stays registered.
      SendWorkflowStatus(e.WorkflowInstance.InstanceId, TrackingWorkflowEvent.Started);
    }

    private void OnWorkflowAborted(object sender, WorkflowEventArgs e)
    {
      SendWorkflowStatus(e.WorkflowInstance.InstanceId, TrackingWorkflowEvent.Aborted);
      RemoveInstance(e.WorkflowInstance.InstanceId);
    }

    private void OnWorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
    {
      SendWorkflowStatus(e.WorkflowInstance.InstanceId, TrackingWorkflowEvent.Terminated);
      RemoveInstance(e.WorkflowInstance.InstanceId);
    }

    /// <summary>
    /// Rebuilds each error with a prefixed text and copies every UserData entry, including the
    /// Activity under typeof(Activity). For example, an error whose UserData holds an activity gets
    /// that activity's QualifiedName and the original text formatted through the resource string.
    /// </summary>
    private static IEnumerable<ValidationError> FixErrorText(IEnumerable<ValidationError> validationErrorCollection)
    {
      var newvalidationErrorCollection = new List<ValidationError>();
      
      foreach (var error in validationErrorCollection)
      {
        var newError = new ValidationError(PrependActivity(error.UserData[typeof(Activity)] as Activity, error.ErrorText), error.ErrorNumber, error.IsWarning, error.PropertyName);
        foreach (var item in error.UserData.Keys)
          newError.UserData.Add(item, error.UserData[item]);
        newvalidationErrorCollection.Add(newError);
      }
      
      return newvalidationErrorCollection;
    }

    private static string PrependActivity(Activity p, string errorText)
    {
      // Without an Activity in UserData, the text is returned unchanged.
      return p != null ? String.Format(CultureInfo.CurrentUICulture, Resources.StringActivityValidationFail, 
        new object[] { p.QualifiedName, errorText }) : errorText;
    }

    private void SendWorkflowStatus(Guid identity, TrackingWorkflowEvent status)
    {
      // The notification is published for every event, even when no container is registered for
      // the Guid.
      notificationBroker.Publish(new ScriptNotification(new Identity(identity), status.ToCause()));

      var container = GetContainer(identity);
      // The callback runs only for instances that are still registered and were given a callback
      // by StartScript.
      if (container != null && container.Callback != null)
      {
        container.Callback.Invoke(status);
      }
    }

    private void RemoveInstance(Guid instanceId)
    {
      var instanceIdentity = new Identity(instanceId);
      // Does nothing when the entry is already gone, for example after UnloadScript or
      // StopAllScripts.
      if (workflowInstances.ContainsKey(instanceIdentity))
      {
        workflowInstances.Remove(instanceIdentity);
      }
    }

    private WorkflowContainer GetContainer(Guid id)
    {
      // The lookup relies on Identity equality, so a fresh Identity built from the same Guid finds
      // the stored entry.
      return GetContainer(new Identity(id));
    }

    private WorkflowContainer GetContainer(Identity id)
    {
      // Returns null when the identity is not registered. Callers treat null as "not loaded".
      workflowInstances.TryGetValue(id, out var container);
      return container;
    }

    /// <summary>
    /// Pairs a workflow instance with its status callback. Instance is fixed at construction, and
    /// Callback stays null until StartScript sets it.
    /// </summary>
    private class WorkflowContainer
    {
      public WorkflowContainer(WorkflowInstance instance)
      {
        Instance = instance;
      }

      public WorkflowInstance Instance { get; private set; }
      public Action<TrackingWorkflowEvent> Callback { get; set; }
    }
  }
}
