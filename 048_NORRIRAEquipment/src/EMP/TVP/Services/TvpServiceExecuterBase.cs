/*
 * Base for TVP service executers. The constructor rejects missing arguments and holds the channel
 * and synchronizer that subclasses hand to their sessions. CanStart reports whether the channel
 * and its equipment monitor allow the service, and Start is left to subclasses. Every executer
 * built on it reports one concurrent session, the highest priority and the TVP trace category.
 */
using System;

using NORRIRA.Core.Trace;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Authentication;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
   public abstract class TvpServiceExecuterBase<TSettingsSet, TResult> : IServiceExecuter<TSettingsSet, TResult>, IServiceExecuter
      where TSettingsSet : IServiceSettingsSet
      where TResult : SessionResult
   {
      Identity m_instanceIdentity;
      TraceCategory m_traceCategory;
      TVPChannel m_tvpChannel;
      Synchronizer m_synchronizer;
      ServiceIdentity m_serviceIdentity;

      internal TvpServiceExecuterBase(Identity instanceIdentity, TVPChannel channel,
         Synchronizer synchronizer, ServiceIdentity serviceIdentity)
      {
         // Identity.Empty and ServiceIdentity.None are rejected just like nulls, since the service
         // identity is later passed to the monitor by CanStart.
         if (instanceIdentity == Identity.Empty)
         {
            throw new ArgumentException("Must be valid Identity", "instanceIdentity");
         }

         if (channel == null)
         {
            throw new ArgumentNullException("channel");
         }
         if (synchronizer == null)
         {
            throw new ArgumentNullException("synchronizer");
         }
         if (serviceIdentity == ServiceIdentity.None)
         {
            throw new ArgumentException("Must be valid ServiceIdentity", "serviceIdentity");
         }

         this.ServiceIdentity = serviceIdentity;
         this.InstanceIdentity = instanceIdentity;
         this.TvpChannel = channel;
         this.Synchronizer = synchronizer;
         this.TraceCategory = TraceCategory.TVP;
      }

      #region IServiceExecuter<TSettingsSet,TResult> members

      public Identity InstanceIdentity
      {
         get
         {
            return m_instanceIdentity;
         }
         private set
         {
            m_instanceIdentity = value;
         }
      }

      /// <summary>
      /// Returns null unless a subclass overrides it.
      /// </summary>
      public virtual PersistentSettingsBase ContextSettings
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Fixed at one session for all subclasses, because the property is not virtual.
      /// </summary>
      public int MaxConcurrentSessions
      {
         get
         {
            return 1;
         }
      }

      /// <summary>
      /// Empty unless overridden, as AnswerExecuter does with "TVP".
      /// </summary>
      public virtual string ExecuterLabel
      {
         get
         {
            return "";
         }
      }

      public ServiceExecuterPriority ExecuterPriority
      {
         get
         {
            return ServiceExecuterPriority.Highest;
         }
      }

      public TraceCategory TraceCategory
      {
         get
         {
            return m_traceCategory;
         }
         private set
         {
            m_traceCategory = value;
         }
      }

      /// <summary>
      /// Collects every failed check instead of stopping at the first, so an inactive channel and a
      /// missing monitor are both reported; nothing is added when all checks pass.
      /// </summary>
      public ValidationResults CanStart(TSettingsSet settings)
      {
         ValidationResults valRes = new ValidationResults();
         if (!TvpChannel.IsActive)
         {
            valRes.AddResult(new ValidationResult("ErrorTvpChannelUnavailable", this, "ErrorEquipment", null, null));
         }

         // Without a monitor the registration check is skipped, since CanStartService is called on
         // the monitor.
         if (TvpChannel.EquipmentMonitor == null)
         {
            valRes.AddResult(new ValidationResult("ErrorNoTargetPp", this, "ErrorEquipment", null, null));
         }
         else if (!TvpChannel.EquipmentMonitor.CanStartService(ServiceIdentity))
         {
            valRes.AddResult(new ValidationResult("ErrorTvpNotRegistered", this, "ErrorEquipment", null, null));
         }

         return valRes;
      }
      #endregion

      internal TVPChannel TvpChannel
      {
         get
         {
            return m_tvpChannel;
         }
         private set
         {
            m_tvpChannel = value;
         }
      }

      internal Synchronizer Synchronizer
      {
         get
         {
            return m_synchronizer;
         }
         private set
         {
            m_synchronizer = value;
         }
      }

      /// <summary>
      /// Private, and read only by CanStart to ask the monitor whether this service is registered.
      /// </summary>
      private ServiceIdentity ServiceIdentity
      {
         get
         {
            return m_serviceIdentity;
         }
         set
         {
            m_serviceIdentity = value;
         }
      }
      /// <summary>
      /// Subclasses create and run the actual session here.
      /// </summary>
      public abstract TResult Start(SessionContext<TSettingsSet> sessionContext);
   }
}
