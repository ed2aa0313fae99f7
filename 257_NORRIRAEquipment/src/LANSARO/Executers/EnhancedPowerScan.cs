using NORRIRA.Configuration;
using NORRIRA.Equipment.LANSARO.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.LANSARO.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.LANSARO.Common;

namespace NORRIRA.Equipment.LANSARO.Executers
{
    public class EnhancedPowerScan : LANSAROServiceExecuter<EnhancedPowerScanSettings, EnhancedPowerScanSettings>, IEnhancedPowerScanExecuter
    {
        private const int MaxNumberOfEnhancedPowerScanChannels = 1;

        public int MaxNumberOfSelectedChannels { get { return MaxNumberOfEnhancedPowerScanChannels; } }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public override EnhancedPowerScanSettings CreateSettings()
        {
            return SettingsFactory.Instance.CreateSetting<EnhancedPowerScanSettingsBase>(ServiceIdentifications.EnhancedPowerScanSettings, LansaroIdentifier, Options);
        }

        protected override LANSAROServiceExecuterSession<EnhancedPowerScanSettings> OnCreateSession(SessionContext<EnhancedPowerScanSettings> sessionContext)
        {
            return new EnhancedPowerScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
