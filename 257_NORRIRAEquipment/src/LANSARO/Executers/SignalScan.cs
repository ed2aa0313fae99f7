/*
 * Executer for a signal scan that caps both selected channels and concurrent sessions with the
 * same constant of 12 and adds a start check on the selected bands. CanStart first collects the
 * base validation results. It then adds one error for each selected band that matches LTE band 12,
 * 13, 14 or 17. So settings that name two of those bands give two extra results.
 */
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using Resources = NORRIRA.Equipment.PCTEL.Properties.Resources;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    using NORRIRA.Equipment.PCTEL.Properties;
    using NORRIRA.IdentityRepository;
    public class SignalScan : PCTELServiceExecuter<SignalScanSettings, SignalScanSettings>, ISignalScanExecuter
    {
        /// <summary>
        /// Internal, so other code in the assembly can read it; changing it changes both the
        /// selection limit and MaxConcurrentSessions.
        /// </summary>
        internal const int MaxNumberOfSignalChannels = 12;
        public int MaxNumberOfSelectedChannels {get{return MaxNumberOfSignalChannels;}}

        public SignalScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        private void ValidateSupportedBands(ValidationResults results, SignalScanSettings settings)
        {
            // Null settings add nothing, leaving whatever the base check produced.
            if (settings == null)
                return;

            foreach (var band in settings.SelectedBands)
            {
                if (band.Descriptor == Lte.Band12.Descriptor ||
                    band.Descriptor == Lte.Band13.Descriptor ||
                    band.Descriptor == Lte.Band14.Descriptor ||
                    band.Descriptor == Lte.Band17.Descriptor)
                {
                    // Each result uses the executer as its target and has an empty key and no tag
                    // or validator.
                    results.AddResult(new ValidationResult(Resources.StringValidationLteBandNotSupported, this, string.Empty, null, null));
                }
            }
        }

        public override ValidationResults CanStart(SignalScanSettings settings)
        {   
            // The base results come first and the band check adds to that same collection, so both
            // sets of problems are reported together.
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
			return SettingsFactory.Instance.CreateSetting<SignalScanSettingsBase>(ServiceIdentity.SignalScan, PctelIdentifier, Options);
        }

        protected override PCTELServiceExecuterSession<SignalScanSettings> OnCreateSession(SessionContext<SignalScanSettings> sessionContext)
        {
            return new SignalScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
