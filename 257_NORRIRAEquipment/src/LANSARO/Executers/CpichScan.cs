/*
 * Executer for a pilot-based scan that builds its settings through the shared settings factory,
 * keyed by its service identity, the device identifier and the installed options. For each session
 * context it creates a session object. The session is given the executer's scan channel,
 * technologies, options, measurement-point and scan-number managers and broker.
 */
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class CpichScan : PilotScanBase<Services.Settings.CpichScanSettings, Services.Settings.CpichScanSettings>, ICpichScanExecuter
    {
        public CpichScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        /// <summary>
        /// Reports 12 as the number of sessions that may run concurrently.
        /// </summary>
        public override int MaxConcurrentSessions { get { return 12; } }

		public override Services.Settings.CpichScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<CpichScanSettingsBase>(ServiceIdentity.CpichScan, PctelIdentifier, Options);
        }

        protected override PCTELServiceExecuterSession<Services.Settings.CpichScanSettings> OnCreateSession(SessionContext<Services.Settings.CpichScanSettings> sessionContext)
        {
            return new CpichScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
