/*
 * Runs a spectrum scan on one Caltavel scanner channel, covering a frequency range for either LTE
 * or CDMA. The constructor exposes two technologies, LTE and CDMA, each filled with the bands the
 * scanner reports for that protocol. Start first checks the scan point count with
 * ScannerTaskManager. It then builds one SpectrumScanRequest and registers it with
 * ActiveScanListManager as a SpectrumScan entry with a count of one. After that it starts the
 * scanner's orders and blocks in Wait. The finally block sends a SpectrumScan stop order whether
 * Start returns or throws. GetBandwidthResolutions supplies the resolution bandwidth choices from
 * which the settings' selected item is taken.
 */
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel.Enum;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.Equipment.Caltavel.Utilities;
using NORRIRA.Services;
using NORRIRA.Equipment.Caltavel.Extensions;


using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Caltavel.Executers
{
    using NORRIRA.Domain.ServiceModel;

    internal class SpectrumScan : CaltavelExecuterBase<SpectrumScanSettings, SpectrumScanSettings>, ISpectrumScanExecuter
    {

        private CaltavelScanChannel scanChannel;
        private TechnologyCollection technologies;


        /// <summary>
        /// LTE is added before CDMA, which sets their order in Technologies.
        /// </summary>
        internal SpectrumScan(CaltavelScanChannel channel)
            : base(channel, ServiceIdentity.SpectrumScan)
        {
            this.technologies = new TechnologyCollection();
            this.scanChannel = channel;

            Technology lteTechnology = new Technology(Lte.TechnologyDescriptor);
            foreach (CaltavelBand band in channel.ChannelDescriptor.ScannerCapabilities.GetBandsForProtocol(Protocol.LTE))
            {
                lteTechnology.AddLteBand(band);
            }
            this.technologies.Add(lteTechnology);
            Technology cdmaTechnology = new Technology(Cdma2000.TechnologyDescriptor);
            foreach (CaltavelBand band in channel.ChannelDescriptor.ScannerCapabilities.GetBandsForProtocol(Protocol.Cdma))
            {
                cdmaTechnology.AddCdmaBand(band);
            }
            this.technologies.Add(cdmaTechnology);

        }

        public override SessionResult Start(SessionContext<SpectrumScanSettings> sessionContext)
        {


            try
            {
                var selectedTech = sessionContext.Settings.SelectedTechnology;

                // The context settings must be a SpectrumScanContextSettings. Otherwise the cast
                // gives null and the read of ScanRate below throws.
                this.ScanContextSettings = sessionContext.Settings.ContextSettings as SpectrumScanContextSettings;

                // When the point count is rejected, no request is registered and the else branch
                // throws. The finally block still sends a stop order.
                if (ScannerTaskManager.ReasonableNumberOfScanPoints(sessionContext.Settings))
                {

                    var spectrumScanRequest = new SpectrumScanRequest();


                    spectrumScanRequest.Enabled = 1;
                    // The request reserves a vacant task number from ScannerTaskManager.
                    spectrumScanRequest.TaskNumber = ScannerTaskManager.GetVacantTaskNumber();
                    spectrumScanRequest.ScanRate = (ushort)ScanContextSettings.ScanRate;
                    // The chosen resolution bandwidth must have a mapping to a scanner resolution
                    // code.
                    spectrumScanRequest.ResolutionBandWidth = sessionContext.Settings.ResolutionBandwidths.SelectedItem.ToCaltavelResolutionCode();
                    // Frequencies are sent in whole hertz as uint, so they must stay within 0 to
                    // 4,294,967,295 Hz.
                    spectrumScanRequest.StartFrequency = (uint)sessionContext.Settings.StartFrequency.Hertz.Value;
                    spectrumScanRequest.StopFrequency = (uint)sessionContext.Settings.StopFrequency.Hertz.Value;


                    // Only the first selected band is used, so SelectedBands must not be empty. If
                    // the technology is neither CDMA nor LTE, BandId keeps the request's default
                    // value.
                    if (selectedTech.Descriptor.Identity == Cdma2000.TechnologyDescriptor.Identity)
                    {
                        spectrumScanRequest.BandId = sessionContext.Settings.SelectedBands[0].BusinessBandToCaltavelCdmaBand();
                    }
                    else if (selectedTech.Descriptor.Identity == Lte.TechnologyDescriptor.Identity)
                    {
                        spectrumScanRequest.BandId = sessionContext.Settings.SelectedBands[0].BusinessBandToCaltavelLteBand();
                    }

                    // Exactly one request is sent, so the count is one and the length is the fixed
                    // request size.
                    ActiveScanListManager.AddScanType(new GenericCaltavelRequest(scanChannel.ChannelDescriptor.ScannerInformation.Address,
                                                            CaltavelScanType.SpectrumScan, (byte)1, SpectrumScanRequest.MySize, spectrumScanRequest.Data));

                    // A failed start reports and throws, after which the finally block still stops
                    // the scan.
                    if (!this.StartScanOrders(scanChannel.ChannelDescriptor.ScannerInformation.Address))
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SpectrumScanFailure, Strings.Failed_to_create_session));
                    }
                    sessionContext.Wait();
                } else
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SpectrumScanFailure, Strings.Failed_to_create_session));

                }
            }
            finally
            {
                if (!this.StopScan())
                {
                    // A failed stop reports and throws from inside finally, even after a normal
                    // exit from Wait.
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SpectrumScanFailure, Strings.Failed_to_stop_scanner));
                }

            }

            return new SessionResult();

        }

        public override NORRIRA.Business.TechnologyCollection Technologies
        {
            get { return technologies; }
        }

        public override PersistentSettingsBase ContextSettings
        {
            // Each read returns a new default instance, and Start reads the session's own copy
            // instead.
            get { return new SpectrumScanContextSettings(); }

        }

        public override SpectrumScanSettings CreateSettings()
        {
            return new SpectrumScanSettings();
        }

        protected override void OnCreateService(IServiceFactory factory, Collection<ServiceIdentity> services)
        {
            factory.RegisterExecuter<ISpectrumScanExecuter>(this);
            services.Add(ServiceIdentity.SpectrumScan);
        }

        /// <summary>
        /// The technology argument is ignored, so both LTE and CDMA get the same seven values. They
        /// come in the listed order, not sorted: the four whole kilohertz values first, then 1.875,
        /// 3.75 and 7.5 kHz.
        /// </summary>
        public IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)
        {

            var list = new List<Frequency>();
            list.Add(new Frequency(15L, Unit.KiloHertz));
            list.Add(new Frequency(30L, Unit.KiloHertz));
            list.Add(new Frequency(60L, Unit.KiloHertz));
            list.Add(new Frequency(120L, Unit.KiloHertz));
            list.Add(new Frequency(1.875, Unit.KiloHertz));
            list.Add(new Frequency(3.75, Unit.KiloHertz));
            list.Add(new Frequency(7.5, Unit.KiloHertz));

            return list.AsEnumerable();
        }


        private BandChannelCollection Channels { get; set; }

        /// <summary>
        /// Assigned at the start of each Start call and read while building the request.
        /// </summary>
        private SpectrumScanContextSettings ScanContextSettings { get; set; }

        /// <summary>
        /// Stops only the SpectrumScan entry on this channel's scanner address, and returns false
        /// when the stop order fails.
        /// </summary>
        private bool StopScan()
        {
            return this.StopScanOrder(this.scanChannel.ChannelDescriptor.ScannerInformation.Address, CaltavelScanType.SpectrumScan);

        }

    }
}
