/*
 * Executer for a PN scan, built on the pilot scan base, that narrows the channel limit according
 * to the installed options. With the basic IS-95 protocol option only 5 pilot channels may be
 * selected; otherwise the base limit of 12 applies. It allows 12 concurrent sessions and builds
 * settings and sessions as the other executers do.
 */
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class PnScan : PilotScanBase<Services.Settings.PnScanSettings, Services.Settings.PnScanSettings>, IPnScanExecuter
    {
        const int MaxNumberOfPilotChannelsBasic = 5;

        public PnScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        public override int MaxNumberOfSelectedChannels
        {
            get
            {
                // Starts from the base limit and lowers it only when the option check succeeds.
                // For example, the property returns 5 when the basic option is present and 12 when
                // it is absent.
                int maxNumberOfSelectedChannels = MaxNumberOfPilotChannels;

                if (OptionEvaluator.HasIs95ProtocolOption(Is95ProtocolOption.Basic, Options))
                    maxNumberOfSelectedChannels = MaxNumberOfPilotChannelsBasic;

                return maxNumberOfSelectedChannels;
            }
        }

        public override int MaxConcurrentSessions { get { return 12; } }

		public override Services.Settings.PnScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<PnScanSettingsBase>(ServiceIdentity.PnScan, PctelIdentifier, Options);
        }

        protected override PCTELServiceExecuterSession<Services.Settings.PnScanSettings> OnCreateSession(SessionContext<Services.Settings.PnScanSettings> sessionContext)
        {
            return new PnScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
