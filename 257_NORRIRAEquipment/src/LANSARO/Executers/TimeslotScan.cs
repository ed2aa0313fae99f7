using NORRIRA.Configuration;
using NORRIRA.Equipment.LANSARO.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.LANSARO.Common;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.LANSARO.Executers
{
    public class TimeslotScan : LANSAROServiceExecuter<TimeslotScanSettings, TimeslotScanSettings>, ITimeslotScanExecuter
    {
        public TimeslotScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        public override PersistentSettingsBase ContextSettings
        {
            get 
            {
                TimeslotScanContextSettings settings = new TimeslotScanContextSettings();
                ConfigureSettings(settings);
                return settings;
            }
        }

        protected override LANSAROServiceExecuterSession<TimeslotScanSettings> OnCreateSession(SessionContext<TimeslotScanSettings> sessionContext)
        {
            return new TimeslotScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
