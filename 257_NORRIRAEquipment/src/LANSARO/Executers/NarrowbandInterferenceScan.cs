/*
 * Executer for a narrowband interference scan, marked serializable. It builds settings and
 * sessions the same way as the other executers. It also offers a channel filter that passes the
 * band channels and bandwidth to BandChannelConverter.FilterOnChannelStyle and returns its result
 * as is.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Settings;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    [Serializable]
    public class NarrowbandInterferenceScan : PCTELServiceExecuter<NarrowbandInterferenceScanSettings, NarrowbandInterferenceScanSettings>, INarrowbandInterferenceScanExecuter
    {
        /// <summary>
        /// The filtering rule lives wholly in BandChannelConverter, so this executer adds no
        /// condition of its own to which band channels remain for the given bandwidth.
        /// </summary>
        public IEnumerable<BandChannelDescriptor> OnFilterChannels(IEnumerable<BandChannelDescriptor> bandChannels, Frequency bandwidth)
        {
            return BandChannelConverter.FilterOnChannelStyle(bandChannels, bandwidth);
        }

        public NarrowbandInterferenceScan(ScanChannel channel, TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public override NarrowbandInterferenceScanSettings CreateSettings()
        {
            return SettingsFactory.Instance.CreateSetting<NarrowbandInterferenceScanSettingsBase>(ServiceIdentity.NarrowbandInterferenceScan, PctelIdentifier, Options);
        }

        /// <summary>
        /// Called once per session context to create a new session bound to this executer's
        /// channel, options, device identifier and managers.
        /// </summary>
        protected override PCTELServiceExecuterSession<NarrowbandInterferenceScanSettings> OnCreateSession(SessionContext<NarrowbandInterferenceScanSettings> sessionContext)
        {
            return new NarrowbandInterferenceScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
