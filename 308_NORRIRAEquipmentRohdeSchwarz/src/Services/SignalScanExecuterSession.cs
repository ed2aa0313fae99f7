/*
 * Converts signal scan settings into what a Rohde&Schwarz scan module needs by overriding three
 * hooks of RohdeSchwarzServiceExecuterSession: a start frame, a stop frame tagged with the session
 * identity, and native LTE scan settings. Both the start frame and the native settings read their
 * values from SignalScanTSMWSettings, so any other settings type yields a start frame with only
 * bands and channels, and native settings with no frequencies. The native settings hold one
 * LteFrequencySetting per selected band channel, taken in the order SortChannelsByFrequency
 * returns, each repeating the same scan-wide values.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    using System;
    using System.Linq;
    using global::RohdeSchwarz.API.Mixed;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using NORRIRA.Equipment.RohdeSchwarz.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Represents a SignalScanExecuter session.
    /// </summary>
    internal class SignalScanExecuterSession : RohdeSchwarzServiceExecuterSession<SignalScanSettings>
    {
        /// <summary>
        /// The service identity is always SignalScan for this session type.
        /// </summary>
        internal SignalScanExecuterSession(
            SessionContext<SignalScanSettings> sessionContext,
            IScanModule scanModule,
            Action<DataModel.Frame> sendFrame)
            : base(sessionContext, ServiceIdentity.SignalScan, scanModule, sendFrame)
        {
        }

        /// <inheritdoc />
        protected override DataModel.Frame CreateStartFrame(SessionContext<SignalScanSettings> sessionContext)
        {
            // Create start frame.
            return BuildStartFrame(sessionContext.SessionIdentity, sessionContext.Settings);
        }

        /// <inheritdoc />
        protected override DataModel.Frame CreateStopFrame(SessionContext<SignalScanSettings> sessionContext)
        {
            // Only the scan ID is set, so a stop request is matched to its start through the
            // session identity.
            return new StopSignalScanFrame
                       {
                           ScanId = sessionContext.SessionIdentity
                       };
        }

        /// <inheritdoc />
        protected override INativeScanSettings CreateNativeScanSetting(ScanBaseSettings userSettings)
        {
            // Create a scan setting.
            SignalScanTSMWSettings signalScanSetting = userSettings as SignalScanTSMWSettings;
            // Stays empty when the settings are not SignalScanTSMWSettings.
            LteScanSettings scanSettings = new LteScanSettings();

            if (signalScanSetting != null)
            {
                // The frequency settings follow the order returned here, not the order of
                // SelectedBandChannels that BuildStartFrame uses.
                var sortedChannels = SortChannelsByFrequency(signalScanSetting.SelectedBandChannels);

                foreach (var bandChannel in sortedChannels)
                {
                    LteFrequencySetting freqSetting = new LteFrequencySetting
                    {
                        ChannelNumber = bandChannel.Descriptor.ChannelNumber
                    };

                    // With no Hertz value the center frequency keeps the default of
                    // LteFrequencySetting.
                    if (bandChannel.CenterFrequency.Hertz != null)
                    {
                        freqSetting.CenterFrequency = bandChannel.CenterFrequency.Hertz.Value;
                    }

                    freqSetting.SymbolsPerSlotMask = (uint)
                        signalScanSetting.CyclicPrefixMode;
                    freqSetting.FrameStructure = signalScanSetting.FrameStructure;
                    freqSetting.MimoConfiguration = signalScanSetting.MimoConfiguration;
                    // The rate is scaled by 1000 and truncated, so 2.5 becomes 2500 and a fraction
                    // below 0.001 is lost.
                    freqSetting.MeasurementRate = (uint)(signalScanSetting.MeasurementRate * 1000f);
                    // The cast to ushort keeps only the low 16 bits of the value.
                    freqSetting.TimeResolution = (ushort)signalScanSetting.TimeResolution;
                    freqSetting.Bandwidth = signalScanSetting.Bandwidth;
                    // Both enum values are ORed into one uint, so they must occupy separate bits
                    // to stay distinguishable.
                    freqSetting.ReferenceSignalMeasurementMode = (uint)
                        signalScanSetting.NarrowbandRsCinrModes
                        | (uint)signalScanSetting.NarrowbandRsCinrFilterMode;
                    // The cast to byte keeps only the low 8 bits.
                    freqSetting.FrameConfigurations = (byte)signalScanSetting.FrameConfigurations;
                    freqSetting.SyncRatioType = signalScanSetting.SyncRatioType;
                    freqSetting.SyncLowerRatio = signalScanSetting.LowerRatioLimit;
                    freqSetting.SyncUpperRatio = signalScanSetting.UpperRatioLimit;

                    // The ratio list is filled only for the Fixed sync ratio type; otherwise it
                    // keeps whatever the new LteFrequencySetting starts with.
                    if (signalScanSetting.SyncRatioType == NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.SyncRatioType.Fixed)
                    {
                        foreach (int selectedRatio in
                            signalScanSetting.FixedRatioCollection.SelectedItems.AsCollection(false))
                        {
                            freqSetting.SyncRatioList.Add(selectedRatio);
                        }
                    }

                    // Each selected band channel gives one frequency setting, so an empty
                    // selection gives none.
                    scanSettings.FrequencySettings.Add(freqSetting);
                }
            }

            return scanSettings;
        }

        /// <summary>
        /// Method for creating the frame with which we will init the EMS module.
        /// </summary>
        /// <param name="scanId">
        /// ID of the scan.
        /// </param>
        /// <param name="signalScanSetting">
        /// The User settings.
        /// </param>
        /// <returns>
        /// Constructed from given data frame.
        /// </returns>
        private static StartSignalScanFrame BuildStartFrame(int scanId, SignalScanSettings signalScanSetting)
        {
            // A non-TSMW settings object leaves every TSMW field, including ScanId, at its
            // default.
            StartSignalScanFrame startSignalScanFrame = new StartSignalScanFrame();

            SignalScanTSMWSettings signalScanTSMWSettings =
                signalScanSetting as SignalScanTSMWSettings;

            if (signalScanTSMWSettings != null)
            {
                startSignalScanFrame.CyclicPrefixMode = signalScanTSMWSettings.CyclicPrefixMode;
                startSignalScanFrame.FrameStructure = signalScanTSMWSettings.FrameStructure;
                startSignalScanFrame.FrameConfigurations = signalScanTSMWSettings.FrameConfigurations;
                startSignalScanFrame.SyncRatioType = signalScanTSMWSettings.SyncRatioType;
                
                {
                    // Reference signal scanning is switched on for every TSMW settings object,
                    // together with its two narrowband CINR values.
                    startSignalScanFrame.ScanReferenceSignal = true;
                    startSignalScanFrame.NarrowbandRsCinrModesOptional = signalScanTSMWSettings.NarrowbandRsCinrModes;
                    startSignalScanFrame.NarrowbandRsCinrFilterModeOptional =
                        signalScanTSMWSettings.NarrowbandRsCinrFilterMode;
                }

                startSignalScanFrame.Bandwidth = signalScanTSMWSettings.Bandwidth;
                startSignalScanFrame.Mimo = signalScanTSMWSettings.MimoConfiguration;
                startSignalScanFrame.LowerRatioLimit = signalScanTSMWSettings.LowerRatioLimit;
                startSignalScanFrame.UpperRatioLimit = signalScanTSMWSettings.UpperRatioLimit;

                // Unlike the native settings, the selected ratios are copied whatever the sync
                // ratio type, each int converted to float.
                foreach (int ratio in signalScanTSMWSettings.FixedRatioCollection.SelectedItems.AsCollection(false))
                {
                    float immutableRatio = ratio;
                    startSignalScanFrame.FixedRatioCollection.Add(immutableRatio);
                }

                startSignalScanFrame.MeasurementRate = signalScanTSMWSettings.MeasurementRate;
                // The scan ID is only set inside the TSMW branch.
                startSignalScanFrame.ScanId = scanId;
            }

            // Bands and channels are added for any non-null settings, TSMW or not.
            if (signalScanSetting != null)
            {
                foreach (Business.Band band in signalScanSetting.SelectedBands)
                {
                    // Bands are sent by their ToString form.
                    startSignalScanFrame.Bands.Add(band.ToString());
                }

                foreach (Business.BandChannel bandChannel in signalScanSetting.SelectedBandChannels)
                {
                    // Channel numbers keep the order of SelectedBandChannels.
                    startSignalScanFrame.Channels.Add(bandChannel.Descriptor.ChannelNumber);
                }
            }

            return startSignalScanFrame;
        }
    }
}
