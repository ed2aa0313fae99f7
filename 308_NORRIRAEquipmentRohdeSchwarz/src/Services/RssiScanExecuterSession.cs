/*
 * Turns the user's RSSI scan settings into the two objects these overrides hand to the base Rohde
 * & Schwarz session: a StartGsmRssiScanFrame describing the scan, and a native GsmScanSettings
 * object for the scan module API. Both paths are filled only when the settings are
 * RssiScanTSMWSettings; any other settings type yields an empty frame or empty native settings.
 * The native path first sorts the selected channels by frequency, then records, for each channel
 * in the user's order, its position in that sorted list, so AddFrequencies must run before
 * AddDetailedChannelSettings. Per-channel, channel power and spectrum options are added only when
 * detailed channel measurements are enabled, and the power and spectrum blocks also depend on
 * their own flags.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using NORRIRA.Equipment.RohdeSchwarz.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;
    using global::RohdeSchwarz.API.Mixed;
    using RSFrames = NORRIRA.Equipment.Frames.RohdeSchwarz;

    /// <summary>
    /// Session for the RSSI scan service; it only builds frames and native settings, and leaves the
    /// session flow to the base class.
    /// </summary>
    internal class RssiScanExecuterSession : RohdeSchwarzServiceExecuterSession<RssiScanSettings>
    {
        /// <summary>
        /// The service identity is fixed to RssiScan, so this session always reports as that
        /// service whatever settings it receives.
        /// </summary>
        internal RssiScanExecuterSession(SessionContext<RssiScanSettings> sessionContext, IScanModule scanModule, System.Action<NORRIRA.DataModel.Frame> sendFrame)
            : base(sessionContext, ServiceIdentity.RssiScan, scanModule, sendFrame)
        {
        }

        protected override NORRIRA.DataModel.Frame CreateStartFrame(SessionContext<RssiScanSettings> sessionContext)
        {
            // Delegates to the static overload, which needs only the settings and none of the
            // other context.
            return CreateStartFrame(sessionContext.Settings);
        }

        protected override NORRIRA.DataModel.Frame CreateStopFrame(SessionContext<RssiScanSettings> sessionContext)
        {
            // The stop frame carries no settings, so stopping does not depend on how the scan was
            // configured.
            return new StopGsmRssiScanFrame();
        }

        protected override INativeScanSettings CreateNativeScanSetting(ScanBaseSettings userSettings)
        {
            // The as-cast yields null for any other settings type, which skips every step below
            // and returns default native settings.
            var rssiScanSettings = userSettings as RssiScanTSMWSettings;
            var nativeScanSettings = new GsmScanSettings();

            if (rssiScanSettings != null)
            {
                AddCommonDetails(nativeScanSettings, rssiScanSettings);
                // The sorted list is returned and passed on so that the frequency indexes computed
                // later refer to the same sorted order in which frequencies were added.
                var sortedBandChannels = AddFrequencies(nativeScanSettings, rssiScanSettings);
                AddDetailedChannelSettings(nativeScanSettings, rssiScanSettings, sortedBandChannels);
            }

            return nativeScanSettings;
        }

        /// <summary>
        /// Mirrors the native path for the frame side: common parameters, bands, channels, then
        /// optional measurement details, all taken from the TSMW settings.
        /// </summary>
        private static StartGsmRssiScanFrame CreateStartFrame(RssiScanSettings settings)
        {
            var startGsmRssiScanFrame = new StartGsmRssiScanFrame();
            var rssiScanSettings = settings as RssiScanTSMWSettings;

            if (rssiScanSettings != null)
            {
                AddCommonParameters(startGsmRssiScanFrame, rssiScanSettings);
                AddBands(settings, startGsmRssiScanFrame);
                AddChannels(settings, startGsmRssiScanFrame);
                AddMeasurementDetails(startGsmRssiScanFrame, rssiScanSettings);
            }

            return startGsmRssiScanFrame;
        }

        private static void AddCommonDetails(GsmScanSettings nativeScanSettings, RssiScanTSMWSettings rssiScanSettings)
        {
            nativeScanSettings.MeasurementRate = rssiScanSettings.MeasurementRate;
        }

        private static Collection<BandChannel> AddFrequencies(GsmScanSettings nativeScanSettings, RssiScanSettings rssiScanSettings)
        {
            // A channel whose CenterFrequency has no Hertz value gets no frequency setting, but it
            // stays in the returned sorted list.
            var sortedBandChannels = SortChannelsByFrequency(rssiScanSettings.SelectedBandChannels);
            FrequencySetting frequencySetting = null;

            foreach (var bandChannel in sortedBandChannels)
            {
                try
                {
                    if (bandChannel.CenterFrequency.Hertz != null)
                    {
                        // If building or adding fails, the catch disposes the setting just created
                        // and rethrows with the original stack; a later channel simply replaces
                        // the reference.
                        frequencySetting = new FrequencySetting();
                        frequencySetting.CenterFrequency = bandChannel.CenterFrequency.Hertz.Value;
                        frequencySetting.ChannelNumber = bandChannel.Descriptor.ChannelNumber;

                        nativeScanSettings.FrequencySettings.Add(frequencySetting);
                    }
                }
                catch
                {
                    if (frequencySetting != null)
                    {
                        frequencySetting.Dispose();
                    }

                    throw;
                }
            }

            return sortedBandChannels;
        }

        private static void AddDetailedChannelSettings(GsmScanSettings nativeScanSettings, RssiScanTSMWSettings rssiScanSettings, Collection<BandChannel> sortedBandChannels)
        {
            // When detailed measurements are off, the native settings carry frequencies and
            // measurement rate only.
            if (rssiScanSettings.EnableDetailedChannelMeasurements)
            {
                AddChannelMeasurementDetails(nativeScanSettings, rssiScanSettings, sortedBandChannels);
                AddChannelPower(nativeScanSettings, rssiScanSettings);
                AddSpectrumPower(nativeScanSettings, rssiScanSettings);
            }
        }

        private static void AddChannelMeasurementDetails(GsmScanSettings nativeScanSettings, RssiScanTSMWSettings rssiScanSettings, Collection<BandChannel> sortedBandChannels)
        {
            // Walks the user's original order, not the sorted one; each entry's FrequencyIndex
            // points into the sorted list. Example: selected [C at 900 MHz, A at 890 MHz] sorts to
            // [A, C], so C gets index 1 and A gets index 0.
            foreach (var selectedBandChannel in rssiScanSettings.SelectedBandChannels)
            {
                GsmChannelMeasurementDetails gsmChannelMeasurementDetails = null;
                try
                {
                    // Every channel receives the same option values; only FrequencyIndex differs
                    // between entries.
                    gsmChannelMeasurementDetails = new GsmChannelMeasurementDetails();
                    gsmChannelMeasurementDetails.FrequencyIndex = GetChannelIndex(sortedBandChannels, selectedBandChannel.Descriptor);
                    gsmChannelMeasurementDetails.SchPower = rssiScanSettings.SchPower;
                    gsmChannelMeasurementDetails.CarrierToInterference = rssiScanSettings.CarrierToInterference;
                    gsmChannelMeasurementDetails.DummyBurstRemoval = rssiScanSettings.DummyBurstRemoval;
                    gsmChannelMeasurementDetails.DummyBurstPower = rssiScanSettings.DummyBurstPower;
                    gsmChannelMeasurementDetails.TscPower = rssiScanSettings.TscPower;
                    gsmChannelMeasurementDetails.Spectrum = rssiScanSettings.Spectrum;
                    gsmChannelMeasurementDetails.ChannelPower = rssiScanSettings.ChannelPower;
                    gsmChannelMeasurementDetails.FailedSchTrials = rssiScanSettings.FailedSchTrials;

                    nativeScanSettings.ChannelMeasurementDetails.Add(gsmChannelMeasurementDetails);
                }
                catch
                {
                    if (gsmChannelMeasurementDetails != null)
                    {
                        gsmChannelMeasurementDetails.Dispose();
                    }
                    
                    throw;
                }
            }
        }

        private static void AddChannelPower(GsmScanSettings nativeScanSettings, RssiScanTSMWSettings rssiScanSettings)
        {
            // Power settings are left at their native defaults unless channel power is requested.
            if (!rssiScanSettings.ChannelPower)
            {
                return;
            }

            nativeScanSettings.ChannelPowerSettings.RmsTimeInterval= rssiScanSettings.RmsTimeInterval;
            nativeScanSettings.ChannelPowerSettings.ResultsPerTimeslot = rssiScanSettings.ResultsPerTimeslot;
        }

        private static void AddSpectrumPower(GsmScanSettings nativeScanSettings, RssiScanTSMWSettings rssiScanSettings)
        {
            // Spectrum settings are only written when spectrum measurement is requested; otherwise
            // native defaults remain.
            if (rssiScanSettings.Spectrum)
            {
                nativeScanSettings.SpectrumSettings.PowerValuesPerChannel = rssiScanSettings.PowerValuesPerChannel;
                nativeScanSettings.SpectrumSettings.CollectionTime = rssiScanSettings.CollectionTime;
                nativeScanSettings.SpectrumSettings.TimeDetector = rssiScanSettings.TimeDetector;
            }
        }

        private static void AddMeasurementDetails(StartGsmRssiScanFrame frame, RssiScanTSMWSettings rssiScanSettings)
        {
            if (rssiScanSettings.EnableDetailedChannelMeasurements)
            {
                // The collection is created only here, so OptionalChannelMeasurementDetails stays
                // unset on the frame when detailed measurements are disabled.
                frame.OptionalChannelMeasurementDetails = new Collection<RSFrames.Gsm.ChannelMeasurementDetails>();
                AddChannelDetails(frame, rssiScanSettings);
                AddPowerMeasurement(frame, rssiScanSettings);
                AddSpectrumMeasurement(frame, rssiScanSettings);
            }
        }

        private static void AddCommonParameters(StartGsmRssiScanFrame frame, RssiScanTSMWSettings rssiScanSettings)
        {
            frame.MeasurementRate = rssiScanSettings.MeasurementRate;
            // ResourceAllocation is a fixed value, not taken from the user settings.
            frame.ResourceAllocation = 10;
        }

        private static void AddBands(RssiScanSettings settings, StartGsmRssiScanFrame frame)
        {
            foreach (Band band in settings.SelectedBands)
            {
                // Each band is carried in the frame as its ToString text.
                frame.Bands.Add(band.ToString());
            }
        }

        private static void AddChannels(RssiScanSettings settings, StartGsmRssiScanFrame frame)
        {
            foreach (var channel in settings.SelectedBandChannels)
            {
                // Channels go into the frame in the user's selected order, unsorted.
                frame.Channels.Add(channel.Descriptor.ChannelNumber);
            }
        }

        private static void AddChannelDetails(StartGsmRssiScanFrame frame, RssiScanTSMWSettings rssiScanSettings)
        {
            foreach (BandChannel channel in rssiScanSettings.SelectedBandChannels)
            {
                var channelDetail = new RSFrames.Gsm.ChannelMeasurementDetails();
                // As on the native side, all channels share the same option values and differ only
                // in channel number.
                channelDetail.Channel = channel.ChannelNumber;
                channelDetail.SchPower = rssiScanSettings.SchPower;
                channelDetail.CarrierToInterference = rssiScanSettings.CarrierToInterference;
                channelDetail.DummyBurstRemoval = rssiScanSettings.DummyBurstRemoval;
                channelDetail.DummyBurstPower = rssiScanSettings.DummyBurstPower;
                channelDetail.TscPower = rssiScanSettings.TscPower;
                channelDetail.ChannelPower = rssiScanSettings.ChannelPower;
                channelDetail.Spectrum = rssiScanSettings.Spectrum;
                channelDetail.FailedSchTrials = rssiScanSettings.FailedSchTrials;
                frame.OptionalChannelMeasurementDetails.Add(channelDetail);
            }
        }

        private static void AddPowerMeasurement(StartGsmRssiScanFrame frame, RssiScanTSMWSettings rssiScanSettings)
        {
            if (rssiScanSettings.ChannelPower)
            {
                // The power block is only created when channel power is on, so its absence on the
                // frame means power measurement is off.
                frame.OptionalPowerMeasurementSettings = new RSFrames.Gsm.PowerMeasurementSettings();
                frame.OptionalPowerMeasurementSettings.RmsTimeInterval = rssiScanSettings.RmsTimeInterval;
                frame.OptionalPowerMeasurementSettings.ResultsPerTimeslot = rssiScanSettings.ResultsPerTimeslot;
            }
        }

        private static void AddSpectrumMeasurement(StartGsmRssiScanFrame frame, RssiScanTSMWSettings rssiScanSettings)
        {
            if (rssiScanSettings.Spectrum)
            {
                frame.OptionalSpectrumMeasurementSettings = new RSFrames.Gsm.SpectrumMeasurementSettings();
                frame.OptionalSpectrumMeasurementSettings.PowerValuesPerChannel = rssiScanSettings.PowerValuesPerChannel;
                // CollectionTime is narrowed to float for the frame field, while the native
                // settings receive it unconverted.
                frame.OptionalSpectrumMeasurementSettings.CollectionTime = (float)rssiScanSettings.CollectionTime;
                frame.OptionalSpectrumMeasurementSettings.TimeDetector = rssiScanSettings.TimeDetector;
            }
        }

        // method is needed as the sorted channels are not the channels that the user selected
        // index has to be know according to what the user selected for the native code base to work properly
        private static int GetChannelIndex(Collection<BandChannel> channels, BandChannelDescriptor channelDescriptor)
        {
            // First throws InvalidOperationException when no channel matches; matching uses the
            // descriptor type's == operator, and IndexOf then gives the position in the sorted
            // list.
            BandChannel channel = channels.First(c => c.Descriptor == channelDescriptor);

            return channels.IndexOf(channel);
        }
    }
}
