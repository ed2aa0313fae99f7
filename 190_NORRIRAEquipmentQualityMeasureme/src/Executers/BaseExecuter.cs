/*
 * Abstract base for executers bound to one equipment channel: it stores the channel and a trace
 * category at construction and answers the fixed executer properties with constants, so subclasses
 * only supply CanStart and Start. InstanceIdentity is read through the stored channel, and
 * disposing with disposing true clears that channel reference.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Equipment.QualityMeasurement.Executers
{
  public abstract class BaseExecuter<TSettings, TResult> : IDisposableImpl, IServiceExecuter<TSettings, TResult>
    where TSettings : IServiceSettingsSet
    where TResult : SessionResult
  {
    #region Instance data

    /// <summary>
    /// Set once by the constructor to Signalling; the private setter keeps it unchanged afterwards.
    /// </summary>
    TraceCategory traceCategory;
    EquipmentChannel channel;

    #endregion

    // --------------------------------------------------------------------------------
    #region Properties

    public abstract ValidationResults CanStart(TSettings settings);

    public NORRIRA.Configuration.PersistentSettingsBase ContextSettings
    {      
      // Always null, so this base offers no persistent context settings.
      get { return null; }      
    }

    public Identity InstanceIdentity
    {
      // Reads through Channel, so it needs the channel that OnDispose clears; call it before
      // disposal.
      get { return Channel.Identity; }
    }

    public int MaxConcurrentSessions
    {
      // Fixed at 1, so each executer instance reports a single concurrent session.
      get { return 1; }
    }

    public virtual string ExecuterLabel
    {
      // Empty by default; the concrete voice quality executers override it with their algorithm
      // label.
      get { return ""; }
    }

    public ServiceExecuterPriority ExecuterPriority
    {
      get { return ServiceExecuterPriority.Normal; }
    }

    public TraceCategory TraceCategory
    {
      get { return traceCategory; }
      private set { traceCategory = value; }
    }

    #endregion

    // --------------------------------------------------------------------------------
    #region Protected

    protected BaseExecuter(EquipmentChannel channel)
    {
      Channel = channel;
      TraceCategory = TraceCategory.Signalling;
    }

    protected EquipmentChannel Channel
    {
      get { return channel; }
      private set { channel = value; }
    }

    #endregion

    // --------------------------------------------------------------------------------
    #region Abstract

    public abstract TResult Start(SessionContext<TSettings> sessionContext);

    #endregion

    // --------------------------------------------------------------------------------
    #region IDisposableImpl

    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        Channel = null;
      }
    }

    #endregion
  }

}
