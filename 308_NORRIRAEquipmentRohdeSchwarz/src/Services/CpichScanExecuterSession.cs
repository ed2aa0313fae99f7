/*
 * Turns CPICH scan settings into the frames and native WCDMA scan settings that the shared session
 * base class uses. The base Start first calls CreateNativeScanSetting, then sends the start frame
 * and starts the scan task, and always sends the stop frame in its finally block. Only
 * CpichScanTSMWSettings supply values here; any other settings type yields empty native settings
 * and a start frame with no bands or channels.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.DataModel.Modifiable;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.RohdeSchwarz.Products;
using NORRIRA.Equipment.RohdeSchwarz.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using RohdeSchwarz.API.Mixed;
using System;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.Equipment.RohdeSchwarz;

namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    /// <summary>
    /// Represents a Service Execuer for the CPICH scan behaviors.
    /// </summary>
    [Serializable]
    internal class CpichScanExecuterSession : RohdeSchwarzServiceExecuterSession<CpichScanSettings>
    {
        /// <summary>
        /// Ties this session to the CPICH scan service identity; the base class builds the scan
        /// task from the given scan module.
        /// </summary>
        public CpichScanExecuterSession(SessionContext<CpichScanSettings> sessionContext, IScanModule scanModule, Action<Frame> sendFrame)
            : base(sessionContext, ServicePool.CpichScanService, scanModule, sendFrame)
        {
        }
        
        /// <summary>
        /// Start Frame
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>The start frame.</returns>
        protected override Frame CreateStartFrame(SessionContext<CpichScanSettings> sessionContext)
        {
            // Only the settings are used, so the frame does not depend on the rest of the session
            // context.
            return CreateStartFrame(sessionContext.Settings);
        }

        /// <summary>
        /// Stop Frame
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>The stop frame.</returns>
        protected override Frame CreateStopFrame(SessionContext<CpichScanSettings> sessionContext)
        {
            // The stop frame carries no settings; the base class stamps the session identity on it
            // before sending.
            return new StopCpichScanFrame();
        }

        protected override INativeScanSettings CreateNativeScanSetting(ScanBaseSettings userSettings)
        {
            CpichScanTSMWSettings settingsArgument = userSettings as CpichScanTSMWSettings;

            WcdmaScanSettings scanSettings = new WcdmaScanSettings();
            // Returning a non-null object even for a non-TSMW type means the base Start never
            // reports its native-settings-null error for this session.
            if (settingsArgument != null)
            {
                scanSettings.MeasurementMode = settingsArgument.MeasurementMode;
                scanSettings.MeasurementRate = settingsArgument.MeasurementRate;
                scanSettings.SystemInformation = settingsArgument.SystemInformation;
                scanSettings.SystemInformationInterval = settingsArgument.SystemInformationInterval;
                
                // Frequency settings are added in ascending center-frequency order, not in the
                // order the user selected them.
                var sortedBand = SortChannelsByFrequency(settingsArgument.SelectedBandChannels);
                foreach (BandChannel bandChannel in sortedBand)
                {
                    // Channels without a Hertz value are skipped, so three selected channels with
                    // one unknown frequency give two frequency settings.
                    if (bandChannel.CenterFrequency.Hertz != null)
                    {
                        FrequencySetting frequencySetting = new FrequencySetting()
                        {
                            CenterFrequency = (double)bandChannel.CenterFrequency.Hertz,
                            ChannelNumber = bandChannel.Descriptor.ChannelNumber
                        };

                        scanSettings.FrequencySettings.Add(frequencySetting);
                    }
                }

                scanSettings.SystemInformationThreshold = settingsArgument.SystemInformationThreshold;
            }

            return scanSettings;
        }

        private static StartCpichScanFrame CreateStartFrame(CpichScanSettings cpichScanSetting)
        {
            StartCpichScanFrame scanFrame = new StartCpichScanFrame();
            // For any other settings type the frame keeps its default values.
            CpichScanTSMWSettings settingsArgument = cpichScanSetting as CpichScanTSMWSettings;
            if (settingsArgument != null)
            {
                scanFrame.MeasurementMode = settingsArgument.MeasurementMode;
                scanFrame.MeasurementRate = settingsArgument.MeasurementRate;
                scanFrame.FrontEnds = FrontEnds.First;
                scanFrame.ResourceAllocation = 10;

                foreach (Band bandChannel in settingsArgument.SelectedBands)
                {
                    scanFrame.Bands.Add(bandChannel.ToString());
                }

                // Unlike the native settings, channels here are neither sorted nor filtered by
                // frequency.
                foreach (BandChannel bandChannel in settingsArgument.SelectedBandChannels)
                {
                    scanFrame.Channels.Add(bandChannel.Descriptor.ChannelNumber);
                }
            }
    
            return scanFrame;
        } //// CreateStartFrame(CpichScanSettings cpichScanSetting)
    }
}
