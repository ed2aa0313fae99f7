/*
 * Executer for an enhanced power scan that is limited to one selected channel and builds no
 * context settings. It creates its settings from the shared factory, keyed by its service
 * identity, the device identifier and the options. It creates one session per session context,
 * passing along the channel, technologies, options, the measurement-point and scan-number managers
 * and the broker.
 */
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class EnhancedPowerScan : PCTELServiceExecuter<EnhancedPowerScanSettings, EnhancedPowerScanSettings>, IEnhancedPowerScanExecuter
    {
        // Written (it stood nowhere; the scan channel makes the executer with it), as the other executers'.
        public EnhancedPowerScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, NORRIRA.Domain.Refinement.IBroker broker)
            : base(channel, technologies, broker)
        {
        }
        /// <summary>
        /// MaxNumberOfSelectedChannels returns this value, so only one channel can be selected for
        /// this scan.
        /// </summary>
        private const int MaxNumberOfEnhancedPowerScanChannels = 1;

        public int MaxNumberOfSelectedChannels { get { return MaxNumberOfEnhancedPowerScanChannels; } }

        public override PersistentSettingsBase ContextSettings
        {
            // Returns null, so no context settings object is built for this scan.
            get { return null; }
        }

        public override EnhancedPowerScanSettings CreateSettings()
        {
            return SettingsFactory.Instance.CreateSetting<EnhancedPowerScanSettingsBase>(ServiceIdentity.EnhancedPowerScan, PctelIdentifier, Options);
        }

        protected override PCTELServiceExecuterSession<EnhancedPowerScanSettings> OnCreateSession(SessionContext<EnhancedPowerScanSettings> sessionContext)
        {
            return new EnhancedPowerScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
