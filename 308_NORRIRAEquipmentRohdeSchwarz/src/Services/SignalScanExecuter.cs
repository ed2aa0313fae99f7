/*
 * Validates signal scan settings and creates the sessions that run them. CanStart compares the
 * number of selected band channels with a limit of 12 and returns a result set that stays empty
 * when the scan may start. OnCreateSession builds a SignalScanExecuterSession around a new scan
 * module typed on the LTE interface loader, together with the frame-sending callback held by the
 * base class.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    using System;
    using System.Globalization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using NORRIRA.Equipment.RohdeSchwarz.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    [Serializable]
    internal class SignalScanExecuter : RohdeSchwarzServiceExecuter<SignalScanSettings, SignalScanSettings>,
                                        ISignalScanExecuter
    {
        /// <summary>
        /// The same value is both the check limit in CanStart and the number written into its
        /// message, so changing it here keeps the two in step.
        /// </summary>
        public int MaxNumberOfSelectedChannels
        {
            get { return 12; }
        }

        /// <summary>
        /// This getter is separate from MaxNumberOfSelectedChannels, so changing one does not
        /// change the other.
        /// </summary>
        public override int MaxConcurrentSessions
        {
            get { return 12; }
        }

        public override ValidationResults CanStart(SignalScanSettings settings)
        {
            ValidationResults validationResults = new ValidationResults();

            // The check is strictly greater, so exactly 12 channels pass and 13 add one failure.
            if (settings.NumberOfSelectedBandChannels > MaxNumberOfSelectedChannels)
            {
                // Invariant culture keeps the formatted limit independent of the thread's culture.
                validationResults.AddResult(new ValidationResult(
                    string.Format(CultureInfo.InvariantCulture,
                                  Resources.StringSignalScanMaxSelectedChannels,
                                  MaxNumberOfSelectedChannels),
                    this,
                    Obfuscation.Obfuscation.Method(),
                    null,
                    null));
            }

            return validationResults;
        }

        public SignalScanExecuter(Identity instanceIdentity, IProduct product, Action<DataModel.Frame> sendFrame)
            : base(instanceIdentity, product, ServiceIdentity.SignalScan, sendFrame)
        {
        }

        protected override RohdeSchwarzServiceExecuterSession<SignalScanSettings> OnCreateSession(
            SessionContext<SignalScanSettings> sessionContext)
        {
            // Each call constructs its own scan module, so sessions do not share one.
            return new SignalScanExecuterSession(sessionContext, new ScanModule<global::RohdeSchwarz.API.Mixed.LteInterfaceLoader>(),
                                                 SendFrame);
        }
    }
}
