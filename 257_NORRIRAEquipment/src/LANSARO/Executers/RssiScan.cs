using NORRIRA.Configuration;
using NORRIRA.Equipment.LANSARO.Application.Enums;
using NORRIRA.Equipment.LANSARO.Properties;
using NORRIRA.Equipment.LANSARO.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.LANSARO.Common;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.LANSARO.Executers
{
    public class RssiScan : LANSAROServiceExecuter<RssiScanSettings, RssiScanSettings>, IRssiScanExecuter
    {
        public int MaxNumberOfSelectedChannels { get { return 1500; } }

        public override int MaxConcurrentSessions { get { return 12; } }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public override RssiScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<RssiScanSettingsBase>(ServiceIdentifications.RssiScanSettings, LansaroIdentifier, Options);
        }

        protected override LANSAROServiceExecuterSession<RssiScanSettings> OnCreateSession(SessionContext<RssiScanSettings> sessionContext)
        {
            return new RssiScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
