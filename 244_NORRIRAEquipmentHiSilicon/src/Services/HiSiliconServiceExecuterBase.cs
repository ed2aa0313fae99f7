using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.HiSilicon.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;


namespace NORRIRA.Equipment.HiSilicon.Services
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

  /// <summary>
  /// Base class for service executer classes.
  /// </summary>
  /// <typeparam name="TSettings">Type of settings for the service.</typeparam>
  /// <typeparam name="TResult">Type of result for the service.</typeparam>
  public abstract class HiSiliconServiceExecuterBase<TSettings, TResult> : IServiceExecuter<TSettings, TResult>
    where TSettings : IServiceSettingsSet
    where TResult : SessionResult
  {
    #region Fields

    // Instance identity
    private Identity instanceIdentity;

    // TraceCategory for tracing of this class.
    private TraceCategory traceCategory;

    // EquipmentChannel to use for communication, see EquipmentChannel.
    private HiSiliconChannel hisiliconChannel;

    // Synchronizer object
    private Synchronizer synchronizer;

    // ServiceIdentity for this service.
    private ServiceIdentity serviceIdentity;

    #endregion Fields


    #region Constructors

    internal HiSiliconServiceExecuterBase(
      Identity instanceIdentity,
      HiSiliconChannel channel,
      Synchronizer synchronizer,
      ServiceIdentity serviceIdentity)
    {
      if (instanceIdentity == Identity.Empty)
      {
        throw new ArgumentException(Resources.IdentityEmptyNotAllowed, "instanceIdentity");
      }
      if (channel == null)
      {
        throw new ArgumentNullException("channel");
      }
      if (synchronizer == null)
      {
        throw new ArgumentNullException("synchronizer");
      }
      if (serviceIdentity == ServiceIdentity.NotDefined)
      {
        throw new ArgumentException(Resources.InvalidServiceIdentity, "serviceIdentity");
      }

      this.InstanceIdentity = instanceIdentity;
      this.HisiliconChannel = channel;
      this.Synchronizer = synchronizer;
      this.ServiceIdentity = serviceIdentity;
      this.TraceCategory = TraceCategory.HiSilicon;
    }

    #endregion Constructors


    #region Properties

    /// <summary>
    /// Gets InstanceIdentity.
    /// </summary>
    public Identity InstanceIdentity
    {
      get { return this.instanceIdentity; }
      private set { this.instanceIdentity = value; }
    }

    /// <summary>
    /// Gets ContextSettings.
    /// </summary>
    public virtual PersistentSettingsBase ContextSettings
    {
      get { return null; }
    }

    /// <summary>
    /// Gets MaxConcurrentSessions.
    /// </summary>
    public int MaxConcurrentSessions
    {
      get { return 1; }
    }

    /// <summary>
    /// Gets ExecuterLabel.
    /// </summary>
    public virtual string ExecuterLabel
    {
      get { return Resources.HiSiliconServiceExecuterBase_GEN_001; }
    }

    /// <summary>
    /// Definition of the priority for the serviceExecuter.
    /// The service with the highest priority that can be started will be used.
    /// </summary>
    public ServiceExecuterPriority ExecuterPriority
    {
      get { return ServiceExecuterPriority.Default; }
    }

    /// <summary>
    /// Gets TraceCategory.
    /// </summary>
    public TraceCategory TraceCategory
    {
      get { return this.traceCategory; }
      private set { this.traceCategory = value; }
    }

    #endregion //Properties


    #region Methods

    /// <summary>
    /// Checks if the service can be started.
    /// </summary>
    /// <param name="settings">Settings should be provided if the service is already started and we only want
    /// to check if new settings can be handled.</param>
    /// <returns>Container containing errors if the service can not be started or if the new settings can not be
    /// handled.</returns>
    public ValidationResults CanStart(TSettings settings)
    {
      ValidationResults result = new ValidationResults();

      // Check if channel is active
      if (!this.HisiliconChannel.IsActive)
      {
        result.AddResult(new ValidationResult(
          Resources.HiSiliconChannelInactive,
          this,
          "",
          null,
          null));
      }

      // Check if device is allowed.
      if (this.HisiliconChannel.EquipmentMonitor == null)
      {
        result.AddResult(new ValidationResult(
            Resources.DeviceStateUnavailable,
            this,
            "",
            null,
            null));
      }
      else
      {
        if (!this.HisiliconChannel.EquipmentMonitor.CanStartService(this.ServiceIdentity))
        {
          result.AddResult(new ValidationResult(
            Resources.ServiceNotAllowed,
            this,
            "",
            null,
            null));
        }
      }

      return result;
    }

    #endregion Methods

    #region Internal

    internal HiSiliconChannel HisiliconChannel
    {
      get { return this.hisiliconChannel; }
      private set { this.hisiliconChannel = value; }
    }

    internal Synchronizer Synchronizer
    {
      get { return this.synchronizer; }
      private set { this.synchronizer = value; }
    }

    #endregion Internal

    #region IServiceExecuter<TSettings,TResult> Members

    /// <summary>
    /// Starts a new instance of an IServiceExecuterSession to perform the service with the specified settings.
    /// </summary>
    /// <param name="sessionContext">The context to use for the the started session.</param>
    public abstract TResult Start(SessionContext<TSettings> sessionContext);

    #endregion IServiceExecuter<TSettings,TResult> Members

    /// <summary>
    /// Gets ServiceIdentity
    /// </summary>
    private ServiceIdentity ServiceIdentity
    {
      get { return this.serviceIdentity; }
      set { this.serviceIdentity = value; }
    }
  }
}
