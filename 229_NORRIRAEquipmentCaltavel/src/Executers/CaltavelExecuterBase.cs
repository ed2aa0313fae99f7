/*
 * Shared base for Caltavel scan executers that turns the scanner's list of active scans into
 * command sequences. StartScanOrders stops the scanner and checks its active modules. It then
 * sends one receiver-configuration frame carrying every active scan registered for that scanner
 * address. StopScanOrder removes one scan type and either stops the scanner, when no scan for that
 * address remains, or reissues StartScanOrders with the reduced list. Both use one CommandHandler
 * bound to the channel, bracket each sequence with Begin and End, and toggle the channel's alive
 * timer around running scans.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel.Enum;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.Equipment.Caltavel.Utilities;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Caltavel.Executers
{
   internal abstract class CaltavelExecuterBase<TSettings, TSettingsSet> : CaltavelChannelModule<TSettingsSet>, ICaltavelExecuter, IScanExecuter<TSettings, TSettingsSet, SessionResult> where TSettings : IServiceSettings where TSettingsSet : IServiceSettingsSet
   {
      #region private properties

      private CommandHandler commandHandler = null;
      private CaltavelScanChannel scanChannel = null;

      #endregion

      #region public methods

      public virtual TSettings CreateSettings()
      {
        // Returns default(TSettings), null for reference types; subclasses override to supply real
        // settings.
        return default(TSettings);
      }
      public abstract SessionResult Start(SessionContext<TSettingsSet> sessionContext);
      public ValidationResults CanStart(TSettingsSet settings)
      {
         // No checks are added, so the results hold no validation errors.
         ValidationResults result = new ValidationResults();

         return result;
      }

      #endregion

      #region public properties

      public abstract TechnologyCollection Technologies { get; }
      public Identity InstanceIdentity
      {
         get { return Channel.Identity; }
      }
      public virtual string ExecuterLabel
      {
          get { return ""; }
      }
      public ServiceExecuterPriority ExecuterPriority
      {
         get { return (ServiceExecuterPriority)(1000 * 100); }
      }
      public int MaxConcurrentSessions
      {
          get { return 1; }
      }

      public abstract PersistentSettingsBase ContextSettings { get; }

      #endregion

      #region protected methods

      protected abstract void OnCreateService(IServiceFactory factory, Collection<ServiceIdentity> services);

      protected override void OnActivate()
      {
         base.OnActivate();
      }
      protected override void OnDeactivate()
      {
         base.OnDeactivate();
      }

      protected override void OnDispose(System.Boolean disposing)
      {
         base.OnDispose(disposing);
      }

      #endregion

      #region internal methods

      internal CaltavelExecuterBase(CaltavelScanChannel channel, ServiceIdentity serviceIdentity)
         : base(channel)
      {
         this.commandHandler = new CommandHandler(channel);
         this.TraceCategory = TraceCategory.MessageControlUtility;
         this.scanChannel = channel;
      }

      public void CreateService(IServiceFactory factory, Collection<ServiceIdentity> services)
      {
         OnCreateService(factory, services);
      }

      #endregion

      public TraceCategory TraceCategory { get; private set; }

      protected bool StartScanOrders(IPAddress scannerAddress)
      {
         // Stays false if either the stop request or the module query fails verification, and in
         // that case no configuration frame is sent.
         var result = false;

         var stopScan = new StopScan();

         // Begin and End bracket the whole exchange; End runs on every path, including when
         // StopScan or the module query fails.
         commandHandler.Begin(10);
         var d = commandHandler.SendRequestVerify(stopScan);
         if (d)
         {
            var queryActiveModules = new QueryActiveModules();
            if (commandHandler.SendRequestVerify(queryActiveModules))
            {
               // The header starts at zero tasks and a base length of 7, and each active scan for
               // this scanner adds its tasks and length; for example scans of 3 tasks/20 and 2
               // tasks/15 give 5 tasks and length 42.
               var configReceiver = new ConfigureReceiverBase(0);
               configReceiver.MessageSet = (byte)MessageSet.MessageSetFour;
               configReceiver.MessageType = (byte)MessageType.DataRequest;
               configReceiver.NumberOfTasksInRequest = 0;
               configReceiver.MessageLengthInRequest = 7;
               foreach (var s in ActiveScanListManager.ActiveScans)
               {
                  if (s.ScannerID == scannerAddress)
                  {
                     configReceiver.NumberOfTasksInRequest += s.NumberOfTasks;
                     configReceiver.MessageLengthInRequest += s.Length;
                  }
               }

               var dataFrame = new DataFrame(configReceiver.PayLoad);
               // Payloads are appended in the same list order, and with the same lengths, that
               // were summed into the header above.
               foreach (var s in ActiveScanListManager.ActiveScans)
               {
                  if (s.ScannerID == scannerAddress)
                  {
                     dataFrame.Data.AddData(s.PayLoad.GetInternalData(), (Int32)s.Length);
                  }
               }

               // The alive timer is stopped before the configuration goes out and is restarted in
               // StopScanOrder once this scanner has no scans left.
               scanChannel.StopAliveTimer();

               commandHandler.SendDataFrameVerify(dataFrame, new GenericCaltavelRequest(CaltavelScanType.Undefined));

               result = true;
            }

         }

         commandHandler.End();

         return result;

      }

      protected bool StopScanOrder(IPAddress scannerAddress, CaltavelScanType type)
      {
         ActiveScanListManager.RemoveScanType(scannerAddress, type);
         // The reset happens only when the list is empty across every scanner address, not just
         // this one.
         if (ActiveScanListManager.ActiveScans.Count == 0)
         {
            ScannerTaskManager.Reset();
         }
         // With nothing left for this address the scanner is stopped and true returned; otherwise
         // the remaining scans are sent again so the removed one drops out of the scanner's
         // configuration.
         if (ActiveScanListManager.CountActive(scannerAddress) == 0)
         {
            var stopScan = new StopScan();

            commandHandler.Begin(10);
            commandHandler.SendRequestVerify(stopScan);
            commandHandler.End();

            scanChannel.StartAliveTimer();

            return true;
         }

         return StartScanOrders(scannerAddress);
      }
   }
}
