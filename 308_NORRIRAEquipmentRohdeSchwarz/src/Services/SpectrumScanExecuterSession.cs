/*
 * Turns spectrum scan settings into the start and stop frames and the native scan settings that a
 * spectrum scan session needs. CreateStartFrame requires the settings to be a
 * SpectrumScanSettingsBase with both start and stop frequencies set. When either condition fails,
 * it reports an error through the session context and throws. CreateStopFrame returns a stop frame
 * that carries no parameters. CreateNativeScanSetting copies TSMW-specific settings into an
 * RFPowerScanSettings object. On the way it converts the resolution bandwidth to a sample size and
 * takes the direction from the first selected band.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using NORRIRA.Equipment.RohdeSchwarz.Properties;
    using NORRIRA.Equipment.RohdeSchwarz.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;
    using global::RohdeSchwarz.API.Mixed;

    [Serializable]
    internal class SpectrumScanExecuterSession : RohdeSchwarzServiceExecuterSession<SpectrumScanSettings>
    {
        public SpectrumScanExecuterSession(SessionContext<SpectrumScanSettings> sessionContext,
                                           IScanModule scanModule, Action<Frame> sendFrame)
            : base(sessionContext, ServiceIdentity.SpectrumScan, scanModule, sendFrame)
        {
        }

        protected override Frame CreateStartFrame(SessionContext<SpectrumScanSettings> sessionContext)
        {
            StartSpectrumScanFrame startSpectrumScanFrame = null;
            // The settings are read from the SessionContext property, not from the sessionContext
            // parameter, while errors are reported through the parameter.
            SpectrumScanSettingsBase spectrumScanSettings = SessionContext.Settings as SpectrumScanSettingsBase;
            if (spectrumScanSettings != null)
            {
                Frequency startFrequency = spectrumScanSettings.StartFrequency;
                Frequency stopFrequency = spectrumScanSettings.StopFrequency;
                // Here the bandwidth goes into the frame as the raw value, whereas
                // CreateNativeScanSetting converts the same value to a sample size.
                long bandwidth = spectrumScanSettings.SelectedResolutionBandwidth;

                // Both frequencies are needed because the frame takes plain long values, read
                // through .Value.
                if (startFrequency.Hertz != null && stopFrequency.Hertz != null)
                {
                    SpectrumFrequencyDetector frequencyDetector = spectrumScanSettings.FrequencyDetector;
                    SpectrumTimeDetector timeDetector = spectrumScanSettings.TimeDetector;
                    SpectrumWindow window = spectrumScanSettings.Window;

                    startSpectrumScanFrame = new StartSpectrumScanFrame(startFrequency.Hertz.Value,
                                                                        stopFrequency.Hertz.Value, bandwidth,
                                                                        frequencyDetector, timeDetector, window);
                }
                else
                {
                    // If this call returned instead of throwing, the method would return null.
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown,
                                                                      Obfuscation.Obfuscation.Method()));
                }
            }
            else
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown,
                                                                  Obfuscation.Obfuscation.Method()));
            }

            // The frame is non-null only when the cast succeeded and both frequencies were
            // present.
            return startSpectrumScanFrame;
        }

        protected override Frame CreateStopFrame(SessionContext<SpectrumScanSettings> sessionContext)
        {
            // The stop frame carries no settings, so the session context is not read.
            return new StopSpectrumScanFrame();
        }

        protected override INativeScanSettings CreateNativeScanSetting(ScanBaseSettings userSettings)
        {
            // Any other settings type leaves nativeSettings at its defaults, and that unfilled
            // object is still returned.
            SpectrumScanTSMWSettings spectrumScanSettings = userSettings as SpectrumScanTSMWSettings;
            RFPowerScanSettings nativeSettings = new RFPowerScanSettings();
            if (spectrumScanSettings != null)
            {
                nativeSettings.StartFrequency = spectrumScanSettings.StartFrequency;
                nativeSettings.StopFrequency = spectrumScanSettings.StopFrequency;
                // The native API takes a sample size rather than a bandwidth, so the helper
                // converts the selected resolution bandwidth.
                nativeSettings.SampleSize =
                    Utility.ResolutionBandwidthHelper.ToSampleSize(spectrumScanSettings.SelectedResolutionBandwidth);
                nativeSettings.MeasurementRate = spectrumScanSettings.MeasurementRate;
                nativeSettings.FrequencyDetectorType = spectrumScanSettings.FrequencyDetector;
                nativeSettings.TimeDetectorType = spectrumScanSettings.TimeDetector;
                nativeSettings.WindowType = spectrumScanSettings.Window;
                nativeSettings.Technology = spectrumScanSettings.SelectedTechnology.RadioTechnology;
                // Only the first selected band sets the direction, and First throws
                // InvalidOperationException when no band is selected.
                nativeSettings.Direction = spectrumScanSettings.SelectedBands.First().BandDirection;
            }

            // The result is never null, even when the settings were not TSMW settings.
            return nativeSettings;
        }
    }
}
