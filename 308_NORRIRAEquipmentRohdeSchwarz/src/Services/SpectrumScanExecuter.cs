/*
 * Validates spectrum scan settings and creates the sessions that run them. CanStart estimates the
 * sample count as the frequency span divided by the selected resolution bandwidth and rejects
 * counts above 8191. GetBandwidthResolutions hands out the helper's fixed list of bandwidths.
 * OnCreateSession builds a SpectrumScanExecuterSession around a new scan module typed on the RF
 * power scan interface loader, with the base class's frame-sending callback.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using NORRIRA.Equipment.RohdeSchwarz.Properties;
    using NORRIRA.Equipment.RohdeSchwarz.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    [Serializable]
    internal class SpectrumScanExecuter : RohdeSchwarzServiceExecuter<SpectrumScanSettings, SpectrumScanSettings>,
                                          ISpectrumScanExecuter
    {
        /// <summary>
        /// This is an inclusive upper bound: a count of exactly 8191 still passes CanStart.
        /// </summary>
        private const int MaxSampleCount = 8191;

        /// <summary>
        /// The technology argument is not used, so every technology gets the same list.
        /// </summary>
        public IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)
        {
            return ResolutionBandwidthHelper.ResolutionBandwidths;
        }

        public override int MaxConcurrentSessions
        {
            get { return 12; }
        }

        public SpectrumScanExecuter(Identity instanceIdentity, IProduct product, Action<DataModel.Frame> sendFrame)
            : base(instanceIdentity, product, ServiceIdentity.SpectrumScan, sendFrame)
        {
        }

        public override ValidationResults CanStart(SpectrumScanSettings settings)
        {
            ValidationResults validationResults = new ValidationResults();

            // The count stays 0 when a frequency or the bandwidth is missing, and 0 never exceeds
            // the limit, so such settings pass this check.
            long sampleCount = 0;
            long? startFrequency = settings.StartFrequency.Hertz;
            long? stopFrequency = settings.StopFrequency.Hertz;
            Frequency bandwidth = settings.ResolutionBandwidths.SelectedItem;

            if (startFrequency.HasValue && stopFrequency.HasValue && bandwidth != null && bandwidth.Hertz.HasValue)
            {
                // Despite its name, this holds the span from start to stop frequency in hertz.
                long leftSampleIndex = (stopFrequency.Value - startFrequency.Value);
                long? rightSampleIndex = bandwidth.Hertz;
                // Integer division truncates. For example, a 700 MHz to 800 MHz span is
                // 100,000,000 Hz: with 10,000 Hz bandwidth the count is 10,000 and is rejected,
                // while with 20,000 Hz it is 5,000 and passes.
                sampleCount = leftSampleIndex / rightSampleIndex.Value;
            }

            if (sampleCount > MaxSampleCount)
            {
                validationResults.AddResult(new ValidationResult(Resources.SpectrumScanValidation, this,
                                                                 Obfuscation.Obfuscation.Method(), null, null));
            }

            return validationResults;
        }

        protected override RohdeSchwarzServiceExecuterSession<SpectrumScanSettings> OnCreateSession(
            SessionContext<SpectrumScanSettings> sessionContext)
        {
            return new SpectrumScanExecuterSession(sessionContext, new ScanModule<global::RohdeSchwarz.API.Mixed.RFPowerScanInterfaceLoader>(),
                                                   SendFrame);
        }
    }
}
