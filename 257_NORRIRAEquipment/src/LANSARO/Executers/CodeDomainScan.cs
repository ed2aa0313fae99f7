/*
 * Runs the code domain scan service on a scan channel and allows up to twelve concurrent sessions.
 * The base Start calls OnCreateSession, which builds a CodeDomainScanSession from the executer's
 * current options, measurement points, device identifier, scan number manager and broker. Settings
 * come from the shared settings factory for the code domain scan identity and this device, and
 * there are no persistent context settings.
 */
namespace NORRIRA.Equipment.PCTEL.Executers
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    using ServiceModel;

    using Domain.ServiceModel;

    using Configuration;

    public class CodeDomainScan : PCTELServiceExecuter<CodeDomainScanSettings, CodeDomainScanSettings>, ICodeDomainScanExecuter
    {
        /// <summary>
        /// Overrides the base default of one session.
        /// </summary>
        private const int MaxNumberOfCodeDomainSessions = 12;

        public CodeDomainScan(ScanChannel channel, TechnologyCollection technologies, IBroker broker) :
            base(channel, technologies, broker)
        {
        }

        public override PersistentSettingsBase ContextSettings
        {
            get
            {
                return null;
            }
        }

        public override int MaxConcurrentSessions
        {
            get { return MaxNumberOfCodeDomainSessions; }
        }

        public override CodeDomainScanSettings CreateSettings()
        {
            return SettingsFactory.Instance.CreateSetting<CodeDomainScanSettingsBase>(ServiceIdentity.CodeDomainScan, this.PctelIdentifier, this.Options);
        }

        protected override PCTELServiceExecuterSession<CodeDomainScanSettings> OnCreateSession(SessionContext<CodeDomainScanSettings> sessionContext)
        {        
            // A new session is created per Start; the base disposes it when Start returns.
            return new CodeDomainScanSession(sessionContext, this.ScanChannel, this.Technologies, this.Options, this.MeasurementPointsManager, this.PctelIdentifier, this.ScanNumberManager, this.Broker);
        }
    }
}
