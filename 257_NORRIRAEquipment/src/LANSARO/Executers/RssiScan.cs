/*
 * Executer for an RSSI scan that allows up to 1500 selected channels and 12 concurrent sessions
 * and supplies no context settings. It creates settings and sessions the same way as the other
 * executers.
 */
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class RssiScan : PCTELServiceExecuter<RssiScanSettings, RssiScanSettings>, IRssiScanExecuter
    {
        /// <summary>
        /// This limit is a fixed literal, while the other executers read their limits from named
        /// constants.
        /// </summary>
        public int MaxNumberOfSelectedChannels { get { return 1500; } }

        // Written (it stood nowhere; the scan channel makes the executer with it), as the other executers'.
        public RssiScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, NORRIRA.Domain.Refinement.IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        public override int MaxConcurrentSessions { get { return 12; } }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public override RssiScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<RssiScanSettingsBase>(ServiceIdentity.RssiScan, PctelIdentifier, Options);
        }

        protected override PCTELServiceExecuterSession<RssiScanSettings> OnCreateSession(SessionContext<RssiScanSettings> sessionContext)
        {
            // Called per session context; the new session gets the device identifier and both
            // managers along with the channel, technologies, options and broker.
            return new RssiScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
