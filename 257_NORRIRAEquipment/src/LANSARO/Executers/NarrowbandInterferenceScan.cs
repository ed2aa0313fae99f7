using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.LANSARO.Application;
using NORRIRA.Equipment.LANSARO.Settings;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.LANSARO.Common;

namespace NORRIRA.Equipment.LANSARO.Executers
{
    [Serializable]
    public class NarrowbandInterferenceScan : LANSAROServiceExecuter<NarrowbandInterferenceScanSettings, NarrowbandInterferenceScanSettings>, INarrowbandInterferenceScanExecuter
    {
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
            return SettingsFactory.Instance.CreateSetting<NarrowbandInterferenceScanSettingsBase>(ServiceIdentifications.NarrowbandInterferenceScanSettings, LansaroIdentifier, Options);
        }

        protected override LANSAROServiceExecuterSession<NarrowbandInterferenceScanSettings> OnCreateSession(SessionContext<NarrowbandInterferenceScanSettings> sessionContext)
        {
            return new NarrowbandInterferenceScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
