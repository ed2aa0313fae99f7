/*
 * Executer for a timeslot scan that returns real context settings rather than null. Each read of
 * ContextSettings builds a new TimeslotScanContextSettings, lets ConfigureSettings fill it, and
 * returns it.
 */
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class TimeslotScan : PCTELServiceExecuter<TimeslotScanSettings, TimeslotScanSettings>, ITimeslotScanExecuter
    {
        public TimeslotScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        public override PersistentSettingsBase ContextSettings
        {
            get 
            {
                // A new object is built on every read, so a caller holding an earlier one does not
                // see later configuration.
                TimeslotScanContextSettings settings = new TimeslotScanContextSettings();
                ConfigureSettings(settings);
                return settings;
            }
        }

        /// <summary>
        /// Settings creation and the concurrent-session limit are inherited from the base executer.
        /// </summary>
        protected override PCTELServiceExecuterSession<TimeslotScanSettings> OnCreateSession(SessionContext<TimeslotScanSettings> sessionContext)
        {
            return new TimeslotScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
