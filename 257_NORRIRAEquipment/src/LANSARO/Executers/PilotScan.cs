/*
 * Executer for a pilot scan built on the pilot scan base, so it inherits the 12-channel selection
 * limit and null context settings. It adds only settings creation through the shared factory under
 * the pilot scan identity and the creation of one session per session context.
 */
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class PilotScan : PilotScanBase<Services.Settings.PilotScanSettings, Services.Settings.PilotScanSettings>, IPilotScanExecuter
    {
        public PilotScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

		public override Services.Settings.PilotScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<PilotScanSettingsBase>(ServiceIdentity.PilotScan, PctelIdentifier, Options);
		}

        /// <summary>
        /// Unlike the CPICH and PN executers, it does not override MaxConcurrentSessions, so the
        /// base executer's limit applies.
        /// </summary>
        protected override PCTELServiceExecuterSession<Services.Settings.PilotScanSettings> OnCreateSession(SessionContext<Services.Settings.PilotScanSettings> sessionContext)
        {
            return new PilotScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
