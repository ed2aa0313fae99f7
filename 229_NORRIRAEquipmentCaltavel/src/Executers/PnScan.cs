/*
 * Runs a CDMA PN scan session on one Caltavel scanner channel. Start pairs every selected band
 * with every selected channel and builds a CdmaPnScanRequest for each pair where the band contains
 * the channel. It packs all of those requests into a single payload, registers it with
 * ActiveScanListManager as a PnScan entry, starts the scanner's orders and blocks in Wait. The
 * finally block sends a PnScan stop order to the same scanner address whether Start returns or
 * throws. The constructor exposes one CDMA technology built from the scanner's CDMA band
 * capabilities, and OnCreateService registers the executer with the service factory.
 */
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.Services;
using NORRIRA.Equipment.Caltavel.Extensions;
using NORRIRA.Equipment.Caltavel.Utilities;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.Caltavel.Enum;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Caltavel.Executers
{
    using NORRIRA.Domain.ServiceModel;

    internal class PnScan : CaltavelExecuterBase<PnScanSettings, PnScanSettings>, IPnScanExecuter
    {

        private const int MaxNofTaskLists = 200;

        private CaltavelScanChannel scanChannel;
        private TechnologyCollection technologies;


        public override SessionResult Start(SessionContext<PnScanSettings> sessionContext)
        {
            try
            {
                
                // Bands and channels are separate lists, so the nested loops test every pair. For
                // example, two bands and three channels give six checks, and a channel in neither
                // band yields no request.
                var selectedBands = sessionContext.Settings.SelectedBands;
                var selectedChannels = sessionContext.Settings.SelectedBandChannels;

                // The context settings must be a PnScanContextSettings. Otherwise the cast yields
                // null and the first read of ScanRate below throws.
                this.ScanContextSettings = sessionContext.Settings.ContextSettings as PnScanContextSettings;

                var requestData = new Data();
                foreach (var band in selectedBands)
                {
                    foreach (var channel in selectedChannels)
                    {
                        if (band.Channels.Find(channel) != null)
                        {
                            var pnRequest = new CdmaPnScanRequest();

                            // Each setting is narrowed by a cast to the width of its request
                            // field, so its value must already fit that field's range.
                            pnRequest.ScanRate = (ushort)ScanContextSettings.ScanRate;

                            pnRequest.NumberOfTopN = (byte)ScanContextSettings.NumberOfTopN;

                            pnRequest.ReportThreshold = (short)ScanContextSettings.ReportThreshold;

                            pnRequest.CorrelationLength = (ushort)ScanContextSettings.CorrelationLength;

                            // Each request takes its own task number from ScannerTaskManager, so
                            // one session may reserve several task numbers.
                            pnRequest.TaskNumber = ScannerTaskManager.GetVacantTaskNumber();

                            pnRequest.BandId = band.BusinessBandToCaltavelCdmaBand();

                            pnRequest.ChannelToScan = (uint)channel.Descriptor.ChannelNumber;

                            pnRequest.PnIncrement = (ushort)ScanContextSettings.PnIncrement;

                            // Every request's bytes are appended to the same Data, so all channels
                            // go to the scanner in one payload.
                            requestData.AddData(pnRequest.Request);
                        }
                    }
                }

                // The entry count and message length are computed from the session settings, and
                // the count is narrowed to a byte.
                ActiveScanListManager.AddScanType(new GenericCaltavelRequest(scanChannel.ChannelDescriptor.ScannerInformation.Address,
                                                                            CaltavelScanType.PnScan,
                                                                            (byte)sessionContext.Settings.NumberOfSelectedBandChannels,
                                                                            ScannerTaskManager.CalculatePnScanMessageLength(sessionContext.Settings), 
                                                                            requestData));

                // If starting fails, the error is reported and thrown, and the finally block still
                // issues the stop order.
                if (!this.StartScanOrders(scanChannel.ChannelDescriptor.ScannerInformation.Address))
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PnScanFailure, Strings.Failed_to_create_session));
                }
                // Blocks until the session ends; the stop order in the finally block runs only
                // after this returns or throws.
                sessionContext.Wait();
            }
            finally
            {
                // A failed stop reports and throws from inside finally, even on a normal exit.
                if (!this.StopScan())
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PnScanFailure, Strings.Failed_to_stop_scanner));
                }

            }

            return new SessionResult();

        }

        public override TechnologyCollection Technologies
        {
            get { return this.technologies; }
        }

        public override PnScanSettings CreateSettings()
        {
            return new PnScanSettings();
        }

        /// <summary>
        /// Places no limit on how many channels may be selected.
        /// </summary>
        public int MaxNumberOfSelectedChannels
        {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Each read returns a fresh default instance.
        /// </summary>
        public override PersistentSettingsBase ContextSettings
        {
            get { return new PnScanContextSettings(); }
        }

        private BandChannelCollection Channels { get; set; }
        private PnScanContextSettings ScanContextSettings { get; set; }

        protected override void OnCreateService(IServiceFactory factory, Collection<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPnScanExecuter>(this);

            services.Add(ServiceIdentity.PnScan);
        }

        /// <summary>
        /// Only bands the scanner reports for the CDMA protocol are offered, so selected bands
        /// always come from this set.
        /// </summary>
        internal PnScan(CaltavelScanChannel channel)
            : base(channel, ServiceIdentity.PnScan)
        {
            this.technologies = new TechnologyCollection();
            this.scanChannel = channel;
            Technology cdmaTechnology = new Technology(Cdma2000.TechnologyDescriptor);
            foreach (CaltavelBand band in channel.ChannelDescriptor.ScannerCapabilities.GetBandsForProtocol(Protocol.Cdma))
            {
                cdmaTechnology.AddCdmaBand(band);
            }
            this.technologies.Add(cdmaTechnology);
        }

        /// <summary>
        /// Stops only the PnScan entry on this channel's scanner address, and returns false when
        /// the stop order fails.
        /// </summary>
        private bool StopScan()
        {
            return this.StopScanOrder(this.scanChannel.ChannelDescriptor.ScannerInformation.Address, CaltavelScanType.PnScan);

        }

    }
}
