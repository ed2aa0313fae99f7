/*
 * Runs an LTE cell ID scan on a Caltavel scanner as a signal scan session. The constructor builds
 * the supported technology list from the bands the scanner reports for LTE. Start turns each
 * selected channel that belongs to a selected band into a task request and registers them together
 * as one LteCellIdScan entry with ActiveScanListManager. It then starts scanning through the base
 * class and waits on the session; its finally block removes the scan again through StopScanOrder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel.Enum;
using NORRIRA.Equipment.Caltavel.Extensions;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.Equipment.Caltavel.Utilities;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Caltavel.Executers
{
   internal class LteCellIdScanExecuter : CaltavelExecuterBase<SignalScanSettings, SignalScanSettings>, ISignalScanExecuter
   {
      #region private properties

      private CaltavelScanChannel scanChannel = null;
      private TechnologyCollection technologies;
      private LteCellIdScanContextSettings scanContextSettings = null;

      #endregion

      #region public properties

      #region ISignalScanExecuter Properties

      public int MaxNumberOfSelectedChannels
      {
        get {return 12;}
      }

      #endregion

      #region IServiceExecuter Properties

      public override PersistentSettingsBase ContextSettings
      {
        get
        {
           // Each read returns a fresh default LteCellIdScanContextSettings, not the settings of a
           // running session.
           var contextSettings = new LteCellIdScanContextSettings();
           return contextSettings;
        }
      }

      public override TechnologyCollection Technologies { get { return this.technologies; } }

      #endregion

      #endregion

      #region public methods

      #region IScanExecuter methods

      public override SignalScanSettings CreateSettings()
      {
         return new SignalScanSettings();
      }

      public override SessionResult Start(SessionContext<SignalScanSettings> sessionContext)
      {
         try
         {
            var selectedBands = sessionContext.Settings.SelectedBands;
            var selectedBandChannels = sessionContext.Settings.SelectedBandChannels;

            // Settings.ContextSettings must be an LteCellIdScanContextSettings: the as-cast yields
            // null otherwise, and ScanRate and ReportThreshold are read from it below.
            this.ScanContextSettings = sessionContext.Settings.ContextSettings as LteCellIdScanContextSettings;

            var bandIndex = 0;

            var channelIndex = 0;
            var requests = new Data();
            // Each channel is paired only with the band that contains it; for example bands A and
            // B with channels a1 and b1, a1 in A and b1 in B, give two requests, A/a1 and B/b1.
            foreach (Band band in selectedBands)
            {
               foreach (BandChannel bc in selectedBandChannels)
               {
                  if (band.Channels.Find(bc) != null)
                  {
                     var request = new LteCellIdScanRequest();
                     // Every request takes its own vacant task number, so one session can occupy
                     // several scanner tasks.
                     request.TaskNumber = ScannerTaskManager.GetVacantTaskNumber();
                     request.Enabled = (ushort)1;
                     // bandIndex follows the foreach position, so this is the current band;
                     // channelIndex advances only when a channel matched, so it counts the
                     // requests built so far.
                     request.BandId = (sessionContext.Settings.SelectedBands[bandIndex]).BusinessBandToCaltavelLteBand();
                     request.ChannelToScan = (UInt32)(sessionContext.Settings.SelectedBandChannels[channelIndex]).Descriptor.ChannelNumber;
                     request.ScanRate = (UInt16)ScanContextSettings.ScanRate;
                     request.ReportThreshold = (Int16)ScanContextSettings.ReportThreshold;
                     requests.AddData(request.Request);
                     channelIndex++;
                  }
               }

               bandIndex++;
            }

            // The entry carries the scanner address, the channel count as a byte and the
            // calculated message length; StartScanOrders sums these over all active entries for
            // the address.
            ActiveScanListManager.AddScanType(new GenericCaltavelRequest(this.scanChannel.ChannelDescriptor.ScannerInformation.Address, CaltavelScanType.LteCellIdScan, (Byte)sessionContext.Settings.NumberOfSelectedBandChannels, ScannerTaskManager.CalculateLteCellIdScanMessageLength(sessionContext.Settings), requests));
            if (!StartScanOrders(this.scanChannel.ChannelDescriptor.ScannerInformation.Address))
            {
               // If starting fails the error is reported here; the finally block still removes the
               // scan entry.
               sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SignalScanFailure, "Error occured while starting LTE Cell ID scan"));
            }

            sessionContext.Wait();
         }
         finally
         {
            // Runs whether Start completed, failed to start or threw, so any entry added above is
            // removed and the scanner is stopped or reconfigured.
            if(!StopScan())
            {
               sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SignalScanFailure, "Error occured while stopping LTE Cell ID scan"));
            }
         };

         return new SessionResult();
      }

      #endregion

      #endregion

      #region internal methods

      internal LteCellIdScanExecuter(CaltavelScanChannel channel)
         : base(channel, ServiceIdentity.SignalScan)
      {
        // Only the LTE technology is offered, holding every band the scanner capabilities list for
        // Protocol.LTE.
        technologies = new TechnologyCollection();

        this.scanChannel = channel;

        var technology = new Technology( NORRIRA.Business.Lte.TechnologyDescriptor );
        List<CaltavelBand> supportedCaltavelLteBands = channel.ChannelDescriptor.ScannerCapabilities.GetBandsForProtocol(Protocol.LTE);

        foreach (CaltavelBand band in supportedCaltavelLteBands)
        {
          ((Technology)technology).AddLteBand(band);
        }

        technologies.Add(technology);

      }

      #endregion

      #region protected methods

      protected override void OnCreateService(IServiceFactory factory, Collection<ServiceIdentity> services)
      {
         factory.RegisterExecuter<ISignalScanExecuter>(this);
         services.Add(ServiceIdentity.SignalScan);
      }

      #endregion

      #region private methods

      /// <summary>
      /// Stops the LTE cell id scan on the scanner
      /// </summary>
      private bool StopScan()
      {
         // Delegates to the base, which decides between stopping the scanner and resending the
         // remaining scans.
         return StopScanOrder(this.scanChannel.ChannelDescriptor.ScannerInformation.Address, CaltavelScanType.LteCellIdScan);
      }

      #endregion

      #region private properties

      private LteCellIdScanContextSettings ScanContextSettings
      {
          get { return scanContextSettings; }
          set { scanContextSettings = value; }
      }

      #endregion
   }
}
