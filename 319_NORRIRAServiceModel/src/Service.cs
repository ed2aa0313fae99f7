/*
 * Base class for services whose work runs on session threads and ends as an execution summary.
 * StartAsync resolves a settings set and builds a session through the factory, registering it
 * under its Id as a weak reference. Unless deferred, it then starts a thread on Execute, which
 * calls the derived OnExecute and maps its result or exception to a summary stamped with the
 * service identity. CanStart checks the concurrent-session limit before calling the derived
 * OnCanStart. Identity, description and categories are read from attributes on the concrete type,
 * and settings are built lazily through the settings manager on first use.
 */
namespace NORRIRA.ServiceModel
{
  using System;
  using System.Collections.Concurrent;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Threading;
  using Microsoft.Practices.EnterpriseLibrary.Validation;
  using Microsoft.Practices.Unity;
  using NORRIRA.Configuration;
  using NORRIRA.Configuration.SettingsModel;
  using NORRIRA.Core;
  using NORRIRA.Core.Synchronization;
  using NORRIRA.Core.Trace;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Components;
  using NORRIRA.Domain.ServiceModel;
  using NORRIRA.IdentityRepository;

  public abstract class Service<TSettings, TSettingsSet> : IService, IServiceInternal, ISettingsConfigurable<IServiceSettings>
    where TSettings : IServiceSettings
    where TSettingsSet : IServiceSettingsSet
  {
    /// <summary>
    /// Acts as the "no limit" value: CheckMaxConcurrentSessions skips the limit when
    /// MaxConcurrentSessions equals it.
    /// </summary>
    public const int DefaultNoOfConcurrentSessions = int.MaxValue;

    private readonly Lazy<IServiceSettings> serviceSettings;
    private License license;

    /// <summary>
    /// Keyed by session Id; weak references let collected sessions drop out of ActiveSessions,
    /// though their entries still count in ServiceSessions.
    /// </summary>
    private readonly ConcurrentDictionary<int, WeakReference> sessions =
      new ConcurrentDictionary<int, WeakReference>();

    private readonly ServiceSessionFactory sessionFactory;

    private readonly IServiceManager manager;

    private ServiceIdentity identity;
    private Name name;
    private string description;
    private ServiceCategories categories;
    private Identity serviceProviderInstanceIdentity;
    private bool restarting;
    private ILiveLabelManager labelManager;

    protected Service(Identity serviceProviderInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
    {
      this.ServiceProviderInstanceIdentity = serviceProviderInstanceIdentity;
      this.sessionFactory = sessionFactory;
      this.Categories = ServiceCategories.None;
      // The attributes are read through GetType(), so they come from the concrete derived class
      // rather than from this base.
      this.Init();
      this.ExtractServiceIdentityAttributes();
      this.ExtractServiceAttributes();
      // The manager is assigned after the Lazy is built; this works because CreateSettings, which
      // reaches the manager through OnCreateSettings, runs on the first Value access and not here.
      // ExecutionAndPublication lets only one thread run it.
      this.serviceSettings = new Lazy<IServiceSettings>(this.CreateSettings, LazyThreadSafetyMode.ExecutionAndPublication);
      this.manager = manager;
    }

    protected abstract int OnGetMaxConcurrentSessions(TSettingsSet settings);

    protected abstract ValidationResults OnCanStart(TSettingsSet settingsSet);

    protected abstract SessionResult OnExecute(SessionContext<TSettingsSet> sessionContext);

    protected virtual Domain.ServiceModel.ServiceExecutionSummary OnPrepareExecutionSummary(SessionResult result)
    {
      return ExecutionSummary<SessionResult>.CreateExecutionSummary(result.ServiceStatus, result.ProcessTime);
    }

    protected virtual Domain.ServiceModel.ServiceExecutionSummary OnPrepareCanceledExecutionSummary(ServiceStatus status, TimeSpan duration, Exception ex)
    {
      return FailureExecutionSummary.CreateCanceledExecutionSummary(status, FailureCategory.Cancelled, duration, null);
    }

    protected virtual FailureExecutionSummary OnPrepareFailureExecutionSummary(ServiceStatus status, TimeSpan duration, Exception ex)
    {
      return FailureExecutionSummary.CreateFailureExecutionSummary(status, FailureCategory.Error, duration, null);
    }

    protected virtual IServiceSettings OnCreateSettings(ISettingsValueProvider supportedValuesProvider = null)
    {
      var settingsSets = this.manager.SettingsManager.GetSettings<TSettings>(supportedValuesProvider);
      // Returns the first settings object from the manager, or null when there is none.
      return settingsSets.FirstOrDefault();
    }

    protected virtual PersistentSettingsBase OnUpdateContextSettings()
    {
      return null;
    }

    protected virtual void ReportStartProgress(SessionContext<TSettingsSet> sessionContext)
    {
    }

    protected virtual void ReportStopProgress(SessionContext<TSettingsSet> sessionContext)
    {
    }

    public ServiceSession StartAsync(Action<ProgressReport> progressHandler = null, bool deferStart = false)
    {
      return this.StartAsync(null, progressHandler, deferStart);
    }

    public ServiceSession StartAsync(IServiceSettingsSet settingsSet, Action<ProgressReport> progressHandler = null, bool deferStart = false)
    {
      // A set of the wrong type, or null, falls back to the first TSettingsSet in the service
      // settings; that may itself be null.
      var typedSettings = settingsSet is TSettingsSet ? (TSettingsSet)settingsSet : this.serviceSettings.Value.GetSets().OfType<TSettingsSet>().FirstOrDefault();

      // A no-op handler keeps Progress usable when the caller passes none; Progress<T> posts
      // reports to the synchronization context captured here.
      var progress = new Progress<ProgressReport>(progressHandler ?? (p => { }));

      var session = this.CreateSession(typedSettings, progress);

      // With deferStart, the session is created and registered but no thread is started, so the
      // caller must start it.
      if (!deferStart)
      {
        session.ReportProgress(new ProgressReport(0));
        // The zero report is waited on before ReportStartProgress and the thread start, so it
        // comes before any progress from OnExecute.
        session.WaitForProgress();
        this.ReportStartProgress(session.GetTypedSessionContext<TSettingsSet>());
        session.StartingNewSession = true;
        session.StartThread(this.Execute);
      }

      return session;
    }

    public void StopAsync(ServiceSession session, SessionStopCause cause = SessionStopCause.UserInterruption)
    {
      session.StopAsync(cause);
    }

    public void StopAllAsync(SessionStopCause cause = SessionStopCause.UserInterruption)
    {
      // ToList takes a snapshot, so stopping sessions does not change the sequence being iterated.
      ActiveSessions.ToList().ForEach(session => this.StopAsync(session, cause));
    }

    protected IEnumerable<ServiceSession<TSettingsSet>> ActiveSessions
    {
      get
      {
        // Entries whose session was collected, or is not a ServiceSession<TSettingsSet>, are
        // skipped.
        return this.sessions.Values.Select(wr => wr.Target as ServiceSession<TSettingsSet>).Where(ss => ss != null);
      }
    }

    protected virtual ValidationResults OnValidate(TSettingsSet settingsSet)
    {
      return new ValidationResults();
    }

    public bool IsMultisession
    {
      get
      {
        return this.IsTrueValue(this.identity);
      }
    }

    public int MaxConcurrentSessions
    {
      get
      {
        // Takes the largest limit over all settings sets. Max throws on an empty sequence, and the
        // cast throws if any set is not a TSettingsSet.
        return ((IServiceSettings)serviceSettings.Value).GetSets().Select(sets => (int)this.OnGetMaxConcurrentSessions((TSettingsSet)sets)).Max();
      }
    }

    public int ServiceSessions
    {
      get
      {
        // Counts dictionary entries, including ones whose weak reference no longer has a target.
        return this.sessions.Count;
      }
    }

    public ServiceIdentity Identity
    {
      get
      {
        return this.identity;
      }

      private set
      {
        this.identity = value;
      }
    }

    public Name Name
    {
      get
      {
        return this.name;
      }

      private set
      {
        this.name = value;
      }
    }

    public string Description
    {
      get
      {
        return this.description;
      }

      private set
      {
        this.description = value;
      }
    }

    public ServiceCategories Categories
    {
      get
      {
        return this.categories;
      }

      private set
      {
        this.categories = value;
      }
    }

    public Identity ServiceProviderInstanceIdentity
    {
      get
      {
        return this.serviceProviderInstanceIdentity;
      }

      private set
      {
        this.serviceProviderInstanceIdentity = value;
      }
    }

    public Label ServiceProviderLabel
    {
      get
      {
        // Null when no label manager was injected; CreateSession reads this once and stores it in
        // the session context.
        return this.labelManager == null ? null : this.labelManager.GetLabel(new ProviderCompoundIdentity(this.serviceProviderInstanceIdentity));
      }
    }

    public bool Active
    {
      get
      {
        return this.ServiceSessions > 0;
      }
    }

    public ValidationResults CanStart()
    {
      return this.CanStart(null);
    }

    public ValidationResults CanStart(IServiceSettingsSet settingsSet)
    {
      // A null or wrongly typed set gets the same fallback as StartAsync; if no set is found, the
      // empty, valid results are returned.
      var settings = settingsSet is TSettingsSet ? (TSettingsSet)settingsSet : serviceSettings.Value.GetSets().OfType<TSettingsSet>().FirstOrDefault();

      var results = new ValidationResults();

      if (settings != null)
      {
        results = this.CheckMaxConcurrentSessions(settings);

        // OnCanStart is reached only when the session limit allows another session.
        if (results.IsValid)
        {
          results.AddAllResults(this.OnCanStart(settings));
        }
      }

      return results;
    }

    public ValidationResults Validate(IServiceSettingsSet settingsSet)
    {
      // Casts directly instead of using the fallback in CanStart, so a set of another type throws
      // an InvalidCastException.
      return this.OnValidate((TSettingsSet)settingsSet);
    }

    public IServiceSettings Settings
    {
      get
      {
        return this.serviceSettings.Value;
      }
    }

    bool IServiceInternal.Restarting
    {
      get
      {
        return this.restarting;
      }

      set
      {
        this.restarting = value;
      }
    }

    IServiceSettings ISettingsConfigurable<IServiceSettings>.Settings
    {
      get
      {
        return this.Settings;
      }
    }

    /// <summary>
    /// Unity fills this only when an ILiveLabelManager is registered; otherwise it stays null.
    /// </summary>
    [OptionalDependency]
    public ILiveLabelManager LabelManager
    {
      get
      {
        return this.labelManager;
      }

      set
      {
        this.labelManager = value;
      }
    }

    public IServiceSettings ServiceSettings
    {
      get
      {
        return this.serviceSettings.Value;
      }
    }

    private void Init()
    {
    }

    private void ExtractServiceIdentityAttributes()
    {
      // A service is known by its [ServiceIdentity]; its executer labels and summaries are kept under it.
      var attribute = (ServiceIdentityAttribute)Attribute.GetCustomAttribute(this.GetType(), typeof(ServiceIdentityAttribute));
      if (attribute != null)
      {
        this.Identity = attribute.Identity;
      }
    }

    private void ExtractServiceAttributes()
    {
      // A service's [Service] gives its description and categories.
      var attribute = (ServiceAttribute)Attribute.GetCustomAttribute(this.GetType(), typeof(ServiceAttribute));
      if (attribute != null)
      {
        this.Description = attribute.Description;
        this.Categories = attribute.Categories;
      }
    }

    private ValidationResults CheckMaxConcurrentSessions(TSettingsSet settingsSet)
    {
      var results = new ValidationResults();

      // For ActivateAll, OnGetMaxConcurrentSessions returns 1: IsMultisession is false, 1 differs
      // from int.MaxValue, and one recorded session is already enough to fail.
      if (!this.IsMultisession && this.MaxConcurrentSessions != DefaultNoOfConcurrentSessions && this.ServiceSessions >= this.OnGetMaxConcurrentSessions(settingsSet))
      {
        results.AddResult(new ValidationResult(Properties.Resources.StringMaxConcurrentSessionsExceeded, null, string.Empty, string.Empty, null));
      }

      return results;
    }

    private ServiceSession<TSettingsSet> CreateSession(TSettingsSet settings, IProgress<ProgressReport> progress)
    {
      var tokenSource = new CancellationTokenSource();
      var session = this.sessionFactory.Create<TSettingsSet>(this, this.Execute, tokenSource, progress, null);
      // The context gets the cancellation token and the progress Report delegate, so OnExecute
      // reports and observes cancellation through the same objects the session holds.
      session.Container = new ExecuteContainer<TSettingsSet> { ServiceSession = session, SessionContext = new SessionContext<TSettingsSet>(settings, tokenSource.Token, progress.Report, this.ServiceProviderLabel, session.Id, this.sessionFactory.SharedTimer) };

      var wr1 = new WeakReference(session);
      // A session with an Id that is already present replaces the earlier entry instead of adding
      // a second one.
      sessions.AddOrUpdate(session.Id, wr1, (key, oldvalue) => wr1);

      return session;
    }

    private ServiceExecutionSummary Execute(object state)
    {
      var session = (ServiceSession<TSettingsSet>)state;

      ServiceExecutionSummary result = null;

      var watch = System.Diagnostics.Stopwatch.StartNew();

      try
      {
        result = this.PrepareExecutionSummary(ComputeServiceStatus(session), watch.Elapsed, this.OnExecute(session.GetTypedSessionContext<TSettingsSet>()));
      }
      catch (StopServiceExecutionException)
      {
        session.Cancel(SessionStopCause.UserInterruption);
      }
      catch (OperationCanceledException ex)
      {
        System.Diagnostics.Debug.Assert(this.identity != ServiceIdentity.ActivateAll);
        this.TraceOperationCanceledExceptionFromExecutor(session);
        result = (ServiceExecutionSummary)this.OnPrepareCanceledExecutionSummary(ComputeServiceStatus(session), watch.Elapsed, ex);
        this.ReportStopProgress(session.GetTypedSessionContext<TSettingsSet>());
      }
      catch (Exception ex)
      {
        this.TraceExceptionFromExecutor(session.Id, ex);
        result = this.OnPrepareFailureExecutionSummary(ComputeServiceStatus(session), watch.Elapsed, ex);
        this.ReportStopProgress(session.GetTypedSessionContext<TSettingsSet>());
      }

      // Only a summary that was built gets the service identity.
      if (result != null)
      {
        result.ServiceIdentity = this.identity;
      }

      return result;
    }

    private bool IsTrueValue(ServiceIdentity serviceIdentity)
    {
      // IsMultisession passes the service's own identity, so the result holds whenever
      // MaxConcurrentSessions is greater than 1.
      return serviceIdentity == this.identity && this.MaxConcurrentSessions > 1;
    }

    private static ServiceStatus ComputeServiceStatus(ServiceSession<TSettingsSet> session)
    {
      if (session.IsCanceled)
      {
        return ServiceStatus.Canceled;
      }

      return session.IsCompleted ? ServiceStatus.Canceled : ServiceStatus.Undefined;
    }

    private void TraceOperationCanceledExceptionFromExecutor(ServiceSession<TSettingsSet> session)
    {
      this.Trace(TraceEventType.Information, session.Id, Properties.Resources.TraceMessageServiceCanceled, this.identity, session.SessionStopCause);
    }

    private void TraceExceptionFromExecutor(int session, Exception ex)
    {
      var message = Properties.Resources.TraceMessageServiceError + Environment.NewLine;
      // The second format adds the inner exception's message when there is one.
      message = ex.InnerException == null ? message + string.Format(Properties.Resources.TraceMessageServiceError_Exception1, this.identity, ex.Message) :
        message + string.Format(Properties.Resources.TraceMessageServiceError_Exception2, this.identity, ex.Message, ex.InnerException.Message);

      this.Trace(TraceEventType.Error, session, message);
    }

    private IServiceSettings CreateSettings()
    {
      var settings = OnCreateSettings(null);

      PersistentSettingsSet stSet;
      // Only a PersistentSettingsSet gets context settings; with the default
      // OnUpdateContextSettings, these are null.
      if (settings != null && (stSet = settings as PersistentSettingsSet) != null)
      {
        stSet.ContextSettings = OnUpdateContextSettings();
      }

      return settings;
    }

    private ServiceExecutionSummary PrepareExecutionSummary(ServiceStatus status, TimeSpan executionTime, SessionResult properties)
    {
      return new ExecutionSummary<SessionResult>(status, executionTime, properties);
    }

    private void Trace(TraceEventType traceEventType, int session, string format, params object[] args)
    {
      // Every trace line is prefixed with the service identity, and a null format is written as an
      // empty string.
      Tracer.Write(TraceCategory.ServiceModel, traceEventType, session, this.identity + ": " + (format ?? string.Empty), args);
    }
  }
}
