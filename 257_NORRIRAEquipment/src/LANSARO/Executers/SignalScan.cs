using NORRIRA.Configuration;
using NORRIRA.Equipment.LANSARO.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using Resources = NORRIRA.Equipment.LANSARO.Properties.Resources;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.LANSARO.Common;

namespace NORRIRA.Equipment.LANSARO.Executers
{
    public class SignalScan : LANSAROServiceExecuter<SignalScanSettings, SignalScanSettings>, ISignalScanExecuter
    {
        internal const int MaxNumberOfSignalChannels = 12;
        public int MaxNumberOfSelectedChannels {get{return MaxNumberOfSignalChannels;}}

        public SignalScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        private void ValidateSupportedBands(ValidationResults results, SignalScanSettings settings)
        {
            if (settings == null)
                return;

            foreach (var band in settings.SelectedBands)
            {
                if (band.Descriptor == Lte.Band12.Descriptor ||
                    band.Descriptor == Lte.Band13.Descriptor ||
                    band.Descriptor == Lte.Band14.Descriptor ||
                    band.Descriptor == Lte.Band17.Descriptor)
                {
                    results.AddResult(new ValidationResult(Resources.StringValidationLteBandNotSupported, this, string.Empty, null, null));
                }
            }
        }

        public override ValidationResults CanStart(SignalScanSettings settings)
        {   
            var results = base.CanStart(settings);
            ValidateSupportedBands(results, settings);
            return results;
        }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public override int MaxConcurrentSessions { get { return MaxNumberOfSignalChannels; } }

        public override SignalScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<SignalScanSettingsBase>(ServiceIdentifications.SignalScanSettings, LansaroIdentifier, Options);
        }

        protected override LANSAROServiceExecuterSession<SignalScanSettings> OnCreateSession(SessionContext<SignalScanSettings> sessionContext)
        {
            return new SignalScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, LansaroIdentifier, ScanNumberManager, Broker);
        }
    }
}
