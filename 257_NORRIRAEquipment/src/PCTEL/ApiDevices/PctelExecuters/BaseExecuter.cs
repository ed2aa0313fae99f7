/*
 * Provides the shared base for PCTEL scan executers. The constructor stores the device, data link,
 * monitor and frame sender. Subclass constructors then call AddTechnology to build the technology
 * list from the band codes the device reports. Start asks the subclass's OnCreateSession for a new
 * session, runs it and disposes it before returning its result. ConfigureSettings and the
 * subclasses' sessions read Device and DataLink, which OnDispose sets to null, so those calls only
 * work before disposal.
 */
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.DataModel;
using System.Linq;
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    [Serializable]
    internal abstract class BaseExecuter<TSettings, TSettingsSet> : IDisposableImpl, IScanExecuter<TSettings, TSettingsSet, SessionResult>
        where TSettings : IServiceSettings
        where TSettingsSet : IServiceSettingsSet
    {
        /// <summary>
        /// Only the two Add methods fill this collection, and they add through the virtual
        /// Technologies property, so a subclass that overrides that property gets the additions in
        /// whatever collection it returns.
        /// </summary>
        private readonly TechnologyCollection technologies = new TechnologyCollection();

        public abstract PersistentSettingsBase ContextSettings { get; }

        // Written (stood nowhere): the executers' own checks override this and add to it; the base has none (guess).
        public virtual ValidationResults CanStart(TSettingsSet settings)
        {
            // An empty ValidationResults has no failures, so by default any settings set may
            // start.
            return new ValidationResults();
        }

        public SessionResult Start(SessionContext<TSettingsSet> sessionContext)
        {
            // The using block disposes the session once Start returns or throws, so each session
            // lasts for exactly one Start call.
            using (BaseExecuterSession<TSettingsSet> session = OnCreateSession(sessionContext))
            {
                return session.Start(sessionContext);
            }
        }
        protected abstract BaseExecuterSession<TSettingsSet> OnCreateSession(SessionContext<TSettingsSet> sessionContext);

        public Identity InstanceIdentity { get; private set; }

        /// <summary>
        /// One session at a time unless overridden; EnhancedPowerScanExecuter allows 12 and
        /// PnScanExecuter int.MaxValue.
        /// </summary>
        public virtual int MaxConcurrentSessions { get { return 1; } }

        public virtual string ExecuterLabel { get { return string.Empty; } }

        public ServiceExecuterPriority ExecuterPriority { get { return ServiceExecuterPriority.Normal; } }
        public TraceCategory TraceCategory { get; private set; }

        public virtual TSettings CreateSettings()
        {
            // default(TSettings) is null when TSettings is a reference type, so executers that do
            // not override this return no settings.
            return default(TSettings);
        }

        public virtual TechnologyCollection Technologies { get { return technologies; } }

        protected BaseExecuter(Identity instanceIdentity, IScanDataLink dataLink, IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
        {
            InstanceIdentity = instanceIdentity;
            DataLink = dataLink;
            Device = device;
            EquipmentMonitor = equipmentMonitor;
            SendFrame = sendFrame;
            TraceCategory = TraceCategory.Bug1229;
        }

        protected IScanDataLink DataLink { get; private set; }
        protected IPctelDevice Device { get; private set; }
        protected IEquipmentMonitor EquipmentMonitor { get; private set; }
        protected Action<Frame> SendFrame { get; private set; }

        /// <summary>
        /// Returns whether any band was found, so callers can tell if the device supports the
        /// technology; a technology with zero bands is never added.
        /// </summary>
        protected bool AddTechnology(TechnologyDescriptor technologyDescriptor, uint optionCode, ProtocolCode protocolCode)
        {
            Technology technology = CreateTechnology(technologyDescriptor, optionCode, protocolCode);
            if (technology.Bands.Any())
                Technologies.Add(technology);
            return (technology.Bands.Any());
        }

        protected bool AddTechnologyDownlinkBandsOnly(TechnologyDescriptor technologyDescriptor, uint optionCode, ProtocolCode protocolCode)
        {
            Technology technologyWithBand = CreateTechnology(technologyDescriptor, optionCode, protocolCode);

            Technology currentTechnology = new Technology(technologyWithBand.Descriptor);

            foreach (Band downlinkBand in BandConverter.ToDownlinkBands(technologyWithBand.Bands))
            {           
                currentTechnology.Add(downlinkBand);
            }

            if (currentTechnology.Bands.Any())
                Technologies.Add(currentTechnology);

            return currentTechnology.Bands.Any();
        }

        protected Technology CreateTechnology(TechnologyDescriptor technologyDescriptor, uint optionCode, ProtocolCode protocolCode)
        {
            Technology result = new Technology(technologyDescriptor);
            // Asks the device options for every band code under this protocol and option code; if
            // none are reported, the result has no bands and the Add methods drop it.
            foreach (uint optionBandCode in Device.Options.BandCodes((uint)protocolCode, optionCode))
            {
                BandCollection bands = BandConverter.ToBand((RFDeviceBandCode)optionBandCode, result);
                // If two band codes map to the same band, the Contains check keeps a single copy.
                foreach (Band band in bands)
                    if (!result.Bands.Contains(band))
                        result.Add(band);
            }
            return result;

        }

        /// <summary>
        /// Overwrites the options, PCTEL identifier and measurement points manager on the given
        /// settings; it must run before disposal, because Device and DataLink are null afterwards.
        /// </summary>
        protected void ConfigureSettings(ServiceContextSettingsBase settings)
        {
            settings.Options = Device.Options.OptionCodes;
            settings.SetPctelIdentifier(Device.PctelIdentifier);
            settings.MeasurementPointsManager = DataLink.MeasurementPointsManager;
        }

        protected override void OnDispose(bool disposing)
        {
            // Only the managed references are cleared; SendFrame and InstanceIdentity stay set.
            if (disposing)
            {
                DataLink = null;
                EquipmentMonitor = null;
                Device = null;
            }
        }

        protected void SendInternalReport(InternalReport report)
        {
            // Wraps the report in a PctelInternalReport frame and passes it to the sendFrame
            // delegate given to the constructor.
            SendFrame(new PctelInternalReport(report));
        }
    }
}
