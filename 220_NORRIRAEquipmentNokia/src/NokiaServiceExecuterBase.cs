/*
 * Shared base for Nokia service executers. It checks through the trace channel whether a service
 * may start, then runs the service in a session object that a derived class creates. The
 * constructor stores the synchronizer, the channel with its identity, and the service identity
 * used in the start check. Start passes that same synchronizer and channel to OnCreateSession.
 * Start does no checking itself, because the readiness test lives only in CanStart. By default
 * only one concurrent session is advertised.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Nokia.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Equipment.Nokia
{
   public abstract class NokiaServiceExecuterBase<TSettings, TResult> : IServiceExecuter<TSettings, TResult>
      where TSettings : IServiceSettingsSet
      where TResult : SessionResult
   {
      /// <summary>
      /// Passed to the equipment monitor in CanStart to ask whether this particular service may
      /// run.
      /// </summary>
      private ServiceIdentity serviceIdentity;
      private Identity m_instanceIdentity;
      private TraceCategory traceCategory;
      private Synchronizer synchronizer;

      /// <summary>
      /// Start calls this once per run and disposes the session it returns, so an implementation
      /// should hand back a new session each time rather than a cached one.
      /// </summary>
      internal abstract NokiaServiceExecuterSessionBase<TSettings, TResult> OnCreateSession
      (
         SessionContext<TSettings> sessionContext,
         Synchronizer synchronizer,
         NokiaTraceChannel channel
      );

      NokiaTraceChannel m_nokiaChannel;

      #region IServiceExecuter Members

      /// <summary>
      /// These executers provide no persistent context settings.
      /// </summary>
      public PersistentSettingsBase ContextSettings
      {
         get 
         {
            return null; 
         }
      }

      public NORRIRA.IdentityRepository.Identity InstanceIdentity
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
      /// Allows one session at a time unless a derived class overrides it.
      /// </summary>
      public virtual int MaxConcurrentSessions
      {
         get 
         {
            return 1; 
         }
      }

      public virtual string ExecuterLabel
      {
         get 
         {
            return String.Empty; 
         }
      }

      public ServiceExecuterPriority ExecuterPriority
      {
         get 
         {
            return ServiceExecuterPriority.Normal; 
         }
      }

      public TraceCategory TraceCategory
      {
         get 
         {
            return traceCategory; 
         }
         private set
         {
            traceCategory = value; 
         }
      }

      /// <summary>
      /// The checks run in this order: channel active, monitor present, monitor allows
      /// serviceIdentity. Only the first failing check adds a result, and an empty collection means
      /// the service may start.
      /// </summary>
      public ValidationResults CanStart(TSettings settings)
      {
         
         var validationResults = new ValidationResults();
         // When the channel is inactive, the monitor is never consulted and DeviceNotActivated is
         // the only result.
         if (m_nokiaChannel.IsActive)
         {
            //Does equipment allow execution of this service? (just check for now, i.e. don't abort session if there is a change)
            if (m_nokiaChannel.EquipmentMonitor == null)
               validationResults.AddResult
               (
                  new ValidationResult
                  (
                     Properties.Resources.DeviceStateNotAvailable,
                     this, NORRIRA.Services.Data.gnga8s.qfuvok("⾡⾆⾓⾆⾗⾿⾛⾁⾁⾛⾜⾕", 12274), null, null
                  )
               );
            else if (!m_nokiaChannel.EquipmentMonitor.CanStartService(serviceIdentity))
               validationResults.AddResult
               (
                  new ValidationResult
                  (
                     Properties.Resources.EquipmentStateNotAllowed,
                     this, NORRIRA.Services.Data.gnga8s.qfuvok("\u0CCF೮\u0CE5ೢ೮೯", 3211), null, null
                  )
               );
         }
         else
            validationResults.AddResult
            (
               new ValidationResult
               (
                  Properties.Resources.DeviceNotActivated,
                  this, NORRIRA.Services.Data.gnga8s.qfuvok("⫯⫎⫕⫠⫂⫕⫈⫗⫀⫕⫄⫅", 10913), null, null
               )
            );

         return validationResults;
      }

      public TResult Start(SessionContext<TSettings> sessionContext)
      {
         // The session lives only for this call, and the using block disposes it whether
         // session.Start returns or throws.
         using (NokiaServiceExecuterSessionBase<TSettings, TResult> session = OnCreateSession(sessionContext, Synchronizer, m_nokiaChannel))
         {
            return session.Start(sessionContext);
         }
      }

      #endregion

      protected NokiaServiceExecuterBase(Synchronizer synchronizer, NokiaTraceChannel channel, ServiceIdentity serviceIdentity)
      {
         Synchronizer = synchronizer;
         // Reads channel.Identity, so a null channel fails here with a NullReferenceException
         // before any field is set from it.
         InstanceIdentity = channel.Identity;
         NokiaChannel = channel;

         this.serviceIdentity = serviceIdentity;
         // Every executer built on this base traces under NokiaAt, because the private setter is
         // used only here.
         TraceCategory = TraceCategory.NokiaAt;
      }

      /// <summary>
      /// A StatusResponseFrame whose Status is Ok gives true. A frame with any other status, a
      /// frame of another type, or null gives false.
      /// </summary>
      protected static bool GetAtStatus(ResponseFrame frame)
      {
         bool result = false;
         StatusResponseFrame rspStatus = frame as StatusResponseFrame;
         if (rspStatus != null)
         {
            if (rspStatus.Status == StatusResponseFrame.ATStatus.Ok)
            {
               result = true;
            }
         }

         return result;
      }
      
      protected Synchronizer Synchronizer
      {
         get { return synchronizer; }
         set { synchronizer = value; }
      }

      /// <summary>
      /// Read through the channel on each access, so it reflects the channel's current supervisor
      /// rather than a copy stored here.
      /// </summary>
      protected NokiaAtSupervisor AtSupervisor
      {
         get { return NokiaChannel.AtSupervisor; }
      }

        /// <summary>
        /// Also read live from the channel, like AtSupervisor.
        /// </summary>
        public IProduct AttachedProduct
        {
           get { return NokiaChannel.AttachedProduct; }
        }

        private NokiaTraceChannel NokiaChannel
        {
           get { return m_nokiaChannel; }
           set { m_nokiaChannel = value; }
        }
    }
}
