using NORRIRA.Equipment.LANSARO.Application.Enums;
using NORRIRA.Equipment.LANSARO.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.LANSARO.Common;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.LANSARO.Executers
{
    public class CpichScan : PilotScanBase<Services.Settings.CpichScanSettings, Services.Settings.CpichScanSettings>, ICpichScanExecuter
    {
        public CpichScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        public override int MaxConcurrentSessions { get { return 12; } }

		public override Services.Settings.CpichScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<CpichScanSettingsBase>(ServiceIdentifications.CpichScanSettings, LansaroIdentifier, Options);
        }

        protected override LANSAROServiceExecuterSession<Services.Settings.CpichScanSettings> OnCreateSession(SessionContext<Services.Settings.CpichScanSettings> sessionContext)
        {
            return new CpichScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
