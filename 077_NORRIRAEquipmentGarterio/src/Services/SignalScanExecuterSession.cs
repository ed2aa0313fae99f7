namespace NORRIRA.Equipment.Garterio.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.Equipment.Frames.Garterio.Request;
    using NORRIRA.Equipment.Garterio.DataLinks;
    using NORRIRA.Equipment.Garterio.Settings;
    using Business = NORRIRA.Business;
    using Core = NORRIRA.Core;
    using DataModel = NORRIRA.DataModel;
    using Framework = NORRIRA.Equipment.Framework;
    using ServiceModel = NORRIRA.ServiceModel;
    using Settings = NORRIRA.Services.Settings;

    /// <summary>
    /// Represents a signal scan implementation for the
    /// <see cref="SignalScanExecuter"/> class, which handles the execution
    /// of a signal scan in the <see cref="Device"/> class.
    /// </summary>
    [Serializable]
    class SignalScanExecuterSession : GarterioServiceExecuterSession<Settings.SignalScanSettings>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">
        /// Session context for the executing session.
        /// </param>
        /// <param name="dataLink">
        /// Link to the data-link (API Wrapper).
        /// </param>
        /// <param name="equipmentMonitor">
        /// Monitor to use for equipment activities.
        /// </param>
        /// <param name="sendFrame">
        /// Delegate that represents routing of a frame emitted by the session.
        /// </param>
        /// <param name="technologies">
        /// Collection of technologies provided by the executer.
        /// </param>
        public SignalScanExecuterSession(
            ServiceModel.SessionContext<Settings.SignalScanSettings> sessionContext,
            DataLinks.IScanDataLink dataLink,
            Framework.IEquipmentMonitor equipmentMonitor,
            Action<DataModel.Frame> sendFrame,
            Business.TechnologyCollection technologies)
            : base(sessionContext, dataLink, equipmentMonitor, sendFrame, technologies)
        {
        }

        /// <summary>
        /// A generator method that produces a sequence of
        /// request-frame instances from a specified service host setting.
        /// </summary>
        protected override IEnumerable<GarterioApiRequestFrame> ScanRequests(Settings.SignalScanSettings settings)
        {
            // Settings of any other type yield no request at all, so the session sends nothing
            // rather than a frame with default measurement fields.
            var baseSettings = settings as SignalScanSettingsBase;
            if (baseSettings == null)
            {
                yield break;
            }

            // Frames are built lazily: a scan id is reserved only when this sequence is
            // enumerated, not when the method is called.
            foreach (SignalScanRequestFrame request in this.SignalScanRequests())
            {
                // An id of -1 for either the device or the scan drops the frame instead of sending
                // it.
                if (request.CommonProperties.DeviceId == -1 || request.CommonProperties.ScanId == -1)
                {
                    continue;
                }

                request.ScanType = baseSettings.ScanType;
                request.TopNumber = baseSettings.TopNumber;
                request.SortType = baseSettings.PilotScanSortType;
                request.PSSMeasurement = baseSettings.PSSMeasurement;
                request.SSSMeasurement = baseSettings.SSSMeasurement;
                request.RS0Measurement = baseSettings.RS0Measurement;
                request.RS1Measurement = baseSettings.RS1Measurement;
                request.TimeslotMeasurement = baseSettings.TimeslotMeasurement;
                request.BCHMeasurement = baseSettings.BCHMeasurement;
                request.CoChannelDetectionMeasurement = baseSettings.CoChannelDetectionMeasurement;
                request.MultiPathMeasurement = baseSettings.MultiPathMeasurement;
                request.RBMeasurement = baseSettings.RBMeasurement;

                // All CCU messages (ECIO_LIST, OTA_MSG, STAT_LTE_TD, ...)
                request.SIBMessages = 0x7FF;

                request.FrameStructureType = baseSettings.FrameStructureType;
                request.UpLinkDownlinkConfiguration = (byte)baseSettings.UpLinkDownlinkConfiguration;
                request.SpecialSubframeConfiguration = (byte)baseSettings.SpecialSubframeConfiguration;
                request.FourAntennaMeasurement = baseSettings.FourAntennaMeasurement;

                request.MeasureBandwidth = baseSettings.BandwidthValue;
                // Both lists are always created, so the list for the scan type not chosen goes out
                // empty rather than null.
                request.FullBandRequestDataList = new SignalFullBandRequestDataList();
                request.CellRequestDataList = new SignalCellRequestDataList();

                // Scan types other than full band and cell leave both lists empty.
                if (request.ScanType == LteSignalScanType.FullBandScan)
                {
                    List<SignalFullBandRequestData> requestDatas = new List<SignalFullBandRequestData>();

                    // NOTE: FBS: Substract the bandwidth value (100 Khz) from the high-end
                    // boundary frequency since the T3350 adds the bandwidth value.
                    // Hence FBS end frequency value must be 62500 - 100 Khz = 62400 Khz.
                    foreach (var b in settings.SelectedBands)
                    {
                        // A paired band adds two entries, uplink then downlink. Any other band
                        // adds one entry. An empty band selection sends an empty list.
                        var pb = b as Business.PairedBand;
                        if (pb != null)
                        {
                            SignalFullBandRequestData band1 = new SignalFullBandRequestData();
                            band1.StartFrequency = (int)pb.UplinkFrequencyRange.Min.Kilohertz.Value;
                            band1.EndFrequency = (int)pb.UplinkFrequencyRange.Max.Kilohertz.Value - 100;
                            requestDatas.Add(band1);

                            SignalFullBandRequestData band2 = new SignalFullBandRequestData();
                            band2.StartFrequency = (int)pb.DownlinkFrequencyRange.Min.Kilohertz.Value;
                            band2.EndFrequency = (int)pb.DownlinkFrequencyRange.Max.Kilohertz.Value - 100;
                            requestDatas.Add(band2);
                        }
                        else
                        {
                            SignalFullBandRequestData band = new SignalFullBandRequestData();
                            band.StartFrequency = (int)b.FrequencyRange.Min.Kilohertz.Value;
                            band.EndFrequency = (int)b.FrequencyRange.Max.Kilohertz.Value - 100;
                            requestDatas.Add(band);
                        }
                    }

                    request.FullBandRequestDataList.DataList = requestDatas.AsReadOnly();
                }
                else if (request.ScanType == LteSignalScanType.CellCoverageScan)
                {
                    request.RBMeasurement = baseSettings.RBMeasurement;

                    var cells = new List<SignalCellRequestData>();
                    // One entry per selected channel, at its centre frequency in kilohertz, in
                    // selection order.
                    foreach (var bf in settings.SelectedBandChannels)
                    {
                        SignalCellRequestData cell = new SignalCellRequestData();
                        cell.Frequency = (int)bf.CenterFrequency.Kilohertz.Value;
                        cells.Add(cell);
                    }

                    request.CellRequestDataList.DataList = cells.AsReadOnly();
                }

                yield return request;
            }
        }

        /// <summary>
        /// A generator method that produces a sequence of
        /// signal-scan request-frame instances.
        /// </summary>
        /// <returns>
        /// Sequence of request-frame instances.
        /// </returns>
        /// <remarks>
        /// The first instance yielded is created by the base class from a
        /// specification that was announced by the base class as well. The
        /// first instance may be modified silently by this type; otherwise, 
        /// the base class possibly gets out of sync with the actions performed
        /// and the data links used to execute these actions. This does not 
        /// apply to subsequent instances; modifications will make the base
        /// class producing a contravening result envelope. The announced
        /// specification is published by the 
        /// <see cref="NORRIRA.Equipment.Garterio.Services.SignalScanExecuter"/>
        /// class.
        /// </remarks>
        IEnumerable<GarterioApiRequestFrame> SignalScanRequests()
        {
            // This is redundant logic because we are currently not able to generate
            // multiple request frames for one service request. The first returned
            // from this logic will be modified by the caller to satisfy the actions
            // performed by the session and the way they are executed through the 
            // data links.
            yield return this.SignalScanRequest();
        }

        /// <summary>
        /// Creates a signal-scan request-frame instance.
        /// </summary>
        /// <returns>
        /// Signal-scan request-frame instance.
        /// </returns>
        SignalScanRequestFrame SignalScanRequest()
        {
            // Each call reserves a fresh scan id from the data link, so building the frame twice
            // reserves two ids.
            SignalScanRequestFrame frame = new SignalScanRequestFrame();

            // Reserved Id
            frame.CommonProperties.ScanId = this.DataLink.GetReservedScanId();

            // ScanNumber - Set the first scan number for script sensors.
            frame.CommonProperties.ScanNumber = 0;

            // DeviceId
            frame.CommonProperties.DeviceId = this.DataLink.DeviceId;

            return frame;
        }
    }
}
