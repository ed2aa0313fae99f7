/*
 * Builds and registers the scan executers a DRT channel offers, using the scanner's reported
 * AvailableSettings. GetServices keeps only the protocol settings whose ProtocolType equals
 * CurrentProtocolType and reads each of their task strings. For each recognised task, a Create
 * method builds the executer with a fresh TechnologyCollection, hooks its SendLog and
 * unrecoverable-error events to the channel, registers it on the IServiceFactory and appends its
 * ServiceIdentity to the result list. The Technologies property runs the same filter again and
 * turns the WiMAX and LTE settings, with their converted bands, into Technology objects.
 */
namespace NORRIRA.Equipment.DRT.Services
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.DRT.Converter;
    using NORRIRA.Equipment.DRT.Properties;
    using NORRIRA.Services;
    using Wimax = NORRIRA.Business.Wimax;

    /// <summary>
    /// Centralized location for creating and managing services for the DRT channel.
    /// </summary>
    internal class DRTServiceFactory
    {
        /// <summary>
        /// Remains null when the constructor receives null settings.
        /// </summary>
        private AvailableSettings av;

        /// <summary>
        /// Initializes a new instance of the ServiceFactory class.
        /// </summary>
        /// <param name="settings">The settings retrieved from the scanner version command</param>
        public DRTServiceFactory(AvailableSettings settings)
        {
            // With null settings nothing is stored, so GetServices later returns an empty list and
            // Technologies is never read.
            if (settings == null)
            {
                return;
            }

            this.ScannerSettings = settings;
        }

        /// <summary>
        /// Gets the services for this service factory.
        /// </summary>
        /// <param name="channel">The DRT channel the services are being created for.</param>
        /// <param name="factory">The factory the services will be created on.</param>
        /// <returns>A list of services for this factory.</returns>
        public List<IdentityRepository.ServiceIdentity> GetServices(DRTScanChannel channel, IServiceFactory factory)
        {
            List<IdentityRepository.ServiceIdentity> services = new List<IdentityRepository.ServiceIdentity>();

            if (this.ScannerSettings != null)
            {
                // More than one entry can match the current protocol type, and the tasks of every
                // matching entry are processed.
                IEnumerable<ProtocolSetting> protocolSettings = this.ScannerSettings.AvailableProtocolSettings.Where((ProtocolSetting setting) => setting.ProtocolType == this.ScannerSettings.CurrentProtocolType);

                foreach (ProtocolSetting protocolSetting in protocolSettings)
                {
                    // Duplicates are not filtered: a task string seen twice builds and registers a
                    // second executer and adds its identity to the list again.
                    foreach (string desc in protocolSetting.AvailableTasks)
                    {
                        // Matching uses exact, case-sensitive string equality with the
                        // ZaldaZoConstants task names; any other task string is ignored.
                        switch (desc)
                        {
                            case ZaldaZoConstants.ScanRssi:
                                this.CreateRssiScanService(channel, factory, services);
                                break;
                            case ZaldaZoConstants.SurveyPreamble:
                                this.CreatePreambleScanService(channel, factory, services);
                                break;
                            case ZaldaZoConstants.SurveySCH:
                                this.CreateSignalScanService(channel, factory, services);
                                break;
                            case ZaldaZoConstants.ScanSDU:
                                this.CreateSpectrumScanService(channel, factory, services);
                                break;
                        }
                    }
                }
            }

            return services;
        }

        /// <summary>
        /// Turns adapter bands into business bands by name; a name the converter maps to null is
        /// skipped, though the BandAdded trace has already been written for it.
        /// </summary>
        private static BandCollection GetBands(API.Adapter.Band[] availbleBands)
        {
            BandCollection bands = new BandCollection();

            foreach (API.Adapter.Band drtband in availbleBands)
            {
                Tracer.Write(TraceCategory.DRT, TraceEventType.Information, string.Format(CultureInfo.InvariantCulture, Resources.BandAdded, drtband.BandName));

                NORRIRA.Business.Band band = Converter.BandConverter.ToBand(drtband.BandName);

                if (band != null)
                {
                    Tracer.Write(TraceCategory.DRT, TraceEventType.Verbose, string.Format(CultureInfo.InvariantCulture, Resources.BandChannelInfo, band.Descriptor.Name, band.FrequencyRange.Min.Megahertz, band.FrequencyRange.Max.Megahertz));
                    // Reads the first and last channel, so a converted band needs at least one
                    // channel; for example, with 10 channels it logs Channels[0] and Channels[9]
                    // and a count of 10.
                    Tracer.Write(TraceCategory.DRT, TraceEventType.Verbose, string.Format(CultureInfo.InvariantCulture, Resources.ChannelInfo, band.Channels[0], band.Channels[0].CenterFrequency.Megahertz, band.Channels[band.Channels.Count - 1], band.Channels[band.Channels.Count - 1].CenterFrequency.Megahertz, band.Channels.Count));

                    bands.Add(band);
                }
            }

            return bands;
        }

        private void CreateRssiScanService(DRTScanChannel channel, IServiceFactory factory, List<IdentityRepository.ServiceIdentity> services)
        {
            // Only the RSSI executer also receives the scanner settings; the other three get just
            // technologies, identity and task manager.
            RssiScanExecuter rssiScanExecuter = new RssiScanExecuter(Technologies, this.ScannerSettings, channel.Identity, channel.TaskManager);
            // Events are hooked before registration, so log messages and fatal errors from the
            // executer are routed to the channel.
            rssiScanExecuter.SendLog += new SendLog(channel.SendMessage);
            rssiScanExecuter.UnrecoverableErrorEventHandler += new UnrecoverableErrorEventHandler(channel.OnUnrecoverableError);
            factory.RegisterExecuter<IRssiScanExecuter>(rssiScanExecuter);
            // The identity is added only after the executer has been registered on the factory.
            services.Add(IdentityRepository.ServiceIdentity.RssiScan);
        }

        private void CreatePreambleScanService(DRTScanChannel channel, IServiceFactory factory, List<IdentityRepository.ServiceIdentity> services)
        {
            // Each read of Technologies builds a new collection, so no two executers share one.
            PreambleScanExecuter preambleScanExecuter = new PreambleScanExecuter(Technologies, channel.Identity, channel.TaskManager);
            preambleScanExecuter.SendLog += new SendLog(channel.SendMessage);
            preambleScanExecuter.UnrecoverableErrorEventHandler += new UnrecoverableErrorEventHandler(channel.OnUnrecoverableError);
            factory.RegisterExecuter<IPreambleScanExecuter>(preambleScanExecuter);
            services.Add(IdentityRepository.ServiceIdentity.PreambleScan);
        }

        private void CreateSignalScanService(DRTScanChannel channel, IServiceFactory factory, List<IdentityRepository.ServiceIdentity> services)
        {
            SignalScanExecuter signalScanExecuter = new SignalScanExecuter(Technologies, channel.Identity, channel.TaskManager);
            signalScanExecuter.SendLog += new SendLog(channel.SendMessage);
            signalScanExecuter.UnrecoverableErrorEventHandler += new UnrecoverableErrorEventHandler(channel.OnUnrecoverableError);
            factory.RegisterExecuter<ISignalScanExecuter>(signalScanExecuter);
            services.Add(IdentityRepository.ServiceIdentity.SignalScan);
        }

        private void CreateSpectrumScanService(DRTScanChannel channel, IServiceFactory factory, List<IdentityRepository.ServiceIdentity> services)
        {
            SpectrumScanExecuter spectrumScanExecuter = new SpectrumScanExecuter(Technologies, channel.Identity, channel.TaskManager);
            spectrumScanExecuter.SendLog += new SendLog(channel.SendMessage);
            spectrumScanExecuter.UnrecoverableErrorEventHandler += new UnrecoverableErrorEventHandler(channel.OnUnrecoverableError);
            factory.RegisterExecuter<ISpectrumScanExecuter>(spectrumScanExecuter);
            services.Add(IdentityRepository.ServiceIdentity.SpectrumScan);
        }

        /// <summary>
        /// Gets or sets the Settings
        /// </summary>
        private AvailableSettings ScannerSettings
        {
            get { return this.av; }
            set { this.av = value; }
        }

        /// <summary>
        /// Gets a collection of technologies for this scanning instance.
        /// </summary>
        private TechnologyCollection Technologies
        {
            get
            {
                TechnologyCollection technologies = new TechnologyCollection();

                // Repeats the current-protocol filter used by GetServices; it needs
                // ScannerSettings to be non-null.
                IEnumerable<ProtocolSetting> protocolSettings = this.ScannerSettings.AvailableProtocolSettings.Where((ProtocolSetting setting) => setting.ProtocolType == this.ScannerSettings.CurrentProtocolType);

                foreach (ProtocolSetting protocolSetting in protocolSettings)
                {
                    TechnologyDescriptor tech = null;
                    // The literals equal ZaldaZoConstants.Wimax and ZaldaZoConstants.Lte; any
                    // other protocol name leaves tech null and adds no technology.
                    switch (protocolSetting.ProtocolName)
                    {
                        case "WiMAX":
                            // Wimax is the alias for NORRIRA.Business.Wimax declared in the using
                            // list.
                            tech = Wimax.TechnologyDescriptor;
                            break;
                        case "LTE":
                            tech = Lte.TechnologyDescriptor;
                            break;
                    }

                    if (tech != null)
                    {
                        Technology technology = new Technology(tech);
                        // A technology is added even when none of its bands convert, leaving its
                        // band list empty.
                        technology.Bands.AddRange(GetBands(protocolSetting.AvailableBands));

                        technologies.Add(technology);
                    }
                }

                // A new collection is returned on every read; changes made to it do not persist
                // between reads.
                return technologies;
            }
        }
    }
}
