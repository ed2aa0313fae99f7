using NORRIRA.Equipment.LANSARO.Application.Option;
using NORRIRA.Equipment.LANSARO.DataCollectors;
using NORRIRA.Equipment.LANSARO.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.LANSARO.Common;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.LANSARO.Executers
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
                int maxNumberOfSelectedChannels = MaxNumberOfPilotChannels;

                if (OptionEvaluator.HasIs95ProtocolOption(Is95ProtocolOption.Basic, Options))
                    maxNumberOfSelectedChannels = MaxNumberOfPilotChannelsBasic;

                return maxNumberOfSelectedChannels;
            }
        }

        public override int MaxConcurrentSessions { get { return 12; } }

		public override Services.Settings.PnScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<PnScanSettingsBase>(ServiceIdentifications.PnScanSettings, LansaroIdentifier, Options);
        }

        protected override LANSAROServiceExecuterSession<Services.Settings.PnScanSettings> OnCreateSession(SessionContext<Services.Settings.PnScanSettings> sessionContext)
        {
            return new PnScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
