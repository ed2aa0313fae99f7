/*
 * Executer for a spectrum scan that exposes, through BandwidthResolutionHelper, the bandwidth
 * resolutions a technology supports. It replaces the start check with a limit on measurement
 * points. CanStart works out how many points the selected resolution bandwidth needs across the
 * start-to-stop range. It rejects the settings when that number exceeds the points the manager
 * still has, or exceeds 2560.
 */
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Equipment.PCTEL.Settings;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    using NORRIRA.Equipment.PCTEL.Properties;
    using NORRIRA.IdentityRepository;
    public class SpectrumScan : PCTELServiceExecuter<SpectrumScanSettings, SpectrumScanSettings>, ISpectrumScanExecuter
    {
        public IEnumerable<Frequency> GetBandwidthResolutions(NORRIRA.Business.Technology technology)
        {
            return BandwidthResolutionHelper.Instance.GetBandwidthResolutions(technology);
        }

        public SpectrumScan(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public override int MaxConcurrentSessions { get { return 12; } }

        public override SpectrumScanSettings CreateSettings()
        {
			return SettingsFactory.Instance.CreateSetting<SpectrumScanSettingsBase>(ServiceIdentity.SpectrumScan, PctelIdentifier, Options);
        }

        /// <summary>
        /// Extends validation to ensure the number of points needed
        /// for the selected Resolution Bandwidth is within the
        /// measurement points that are still available.
        /// </summary>
        public override ValidationResults CanStart(SpectrumScanSettings settings)
        {
            // The results start empty and base.CanStart is not called, so the point check below is
            // the only validation made here.
            var results = new ValidationResults();

            var bandwidth = settings.ResolutionBandwidths.SelectedItem;

            // With no selected bandwidth, or one without a Hertz value, no points are computed and
            // the empty results let the scan start.
            if (bandwidth != null && bandwidth.Hertz != null)
            {
                // The Hertz value is cast to the ResolutionBandwidth enum before the calculation,
                // and the count comes back as a short.
                short numberOfPoints = SpectrumAnalysisRequest.CalculateNumberOfPoints(settings.StartFrequency, settings.StopFrequency, (ResolutionBandwidth)bandwidth.Hertz.Value);
                // Either bound on its own fails the check. For example, 3000 points fails even
                // when more points are left, and 2000 fails when only 1500 remain.
                if (numberOfPoints > MeasurementPointsManager.ActualPointsLeft || numberOfPoints > 2560)
                    results.AddResult(new ValidationResult(Resources.StringSpectrumScanValidation, this, "", null, null));
            }

            return results;
        }

        protected override PCTELServiceExecuterSession<SpectrumScanSettings> OnCreateSession(SessionContext<SpectrumScanSettings> sessionContext)
        {
            return new SpectrumScanSession(sessionContext, ScanChannel, Technologies, Options, MeasurementPointsManager, PctelIdentifier, ScanNumberManager, Broker);
        }
    }
}
