namespace NORRIRA.Equipment.LANSARO.Executers
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.LANSARO.Application.Enums;
    using NORRIRA.Equipment.LANSARO.Application.Option;
    using NORRIRA.Equipment.LANSARO.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    using ServiceModel;

    using Domain.ServiceModel;

    using Configuration;

    public class CodeDomainScan : LANSAROServiceExecuter<CodeDomainScanSettings, CodeDomainScanSettings>, ICodeDomainScanExecuter
    {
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
            return SettingsFactory.Instance.CreateSetting<CodeDomainScanSettingsBase>(ServiceIdentity.CodeDomainScan, this.LansaroIdentifier, this.Options);
        }

        protected override LANSAROServiceExecuterSession<CodeDomainScanSettings> OnCreateSession(SessionContext<CodeDomainScanSettings> sessionContext)
        {        
            return new CodeDomainScanSession(sessionContext, this.ScanChannel, this.Technologies, this.Options, this.MeasurementPointsManager, this.LansaroIdentifier, this.ScanNumberManager, this.Broker);
        }
    }
}
