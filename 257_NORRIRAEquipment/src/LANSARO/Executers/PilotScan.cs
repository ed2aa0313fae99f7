using NORRIRA.Equipment.LANSARO.Application.Enums;
using NORRIRA.Equipment.LANSARO.Application.Option;
using NORRIRA.Equipment.LANSARO.DataCollectors;
using NORRIRA.Equipment.LANSARO.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.LANSARO.Common;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.LANSARO.Executers
{
    public class PilotScan : PilotScanBase<Services.Settings.PilotScanSettings, Services.Settings.PilotScanSettings>, IPilotScanExecuter
    {
        public PilotScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

		public override Services.Settings.PilotScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<PilotScanSettingsBase>(ServiceIdentifications.PilotScanSettings, LansaroIdentifier, Options);
		}

        protected override LANSAROServiceExecuterSession<Services.Settings.PilotScanSettings> OnCreateSession(SessionContext<Services.Settings.PilotScanSettings> sessionContext)
        {
            return new PilotScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
