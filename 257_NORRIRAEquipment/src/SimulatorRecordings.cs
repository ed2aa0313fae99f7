namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.Equipment.Frames.PCTEL.Request;
    using NORRIRA.Equipment.Frames.PCTEL.Response;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    /// <summary>
    /// The recordings the scan data link simulator replays (written: the recorded frames it read stood nowhere). Each
    /// is a frame of the PCTEL API as the frames part writes it, made here: the scan frames as they are made new, and
    /// the device information of a simulated MX scanner that measures RSSI on GSM 900.
    /// </summary>
    internal static class SimulatorRecordings
    {
        /// <summary>The time between two answers of a running scan.</summary>
        internal static readonly TimeSpan ResponseInterval = TimeSpan.FromMilliseconds(200);

        /// <summary>The measurement points the simulated scanner has.</summary>
        internal const int MeasurementPoints = 1000;

        /// <summary>
        /// The frame as its own layout writes it (the frame data without the version header that
        /// <see cref="Frame.WriteFrameData"/> puts first).
        /// </summary>
        internal static MemoryStream Record(LansaroApiObjectFrame frame)
        {
            using (var output = new MemoryStream())
            {
                frame.WriteFrameData(output);
                byte[] data = output.ToArray();
                const int VersionHeader = 4 * sizeof(int);
                return new MemoryStream(data, VersionHeader, data.Length - VersionHeader, false);
            }
        }

        /// <summary>
        /// The request the simulated scanner reports for a scan of the type: one GSM 900 channel, with the settings
        /// a new frame has.
        /// </summary>
        internal static PctelApiRequestFrame Request(int deviceId, ScanType scanType)
        {
            PctelApiRequestFrame frame;
            switch (scanType)
            {
                case ScanType.RssiChannel:
                    frame = new RssiChannelRequestFrame { Channels = Channels() };
                    break;
                case ScanType.ColorCode:
                    frame = new ColorCodeRequestFrame { Channels = Channels(), DataModes = new List<uint> { 2 }.AsReadOnly() };
                    break;
                case ScanType.TopNPilot:
                    frame = new TopNPilotRequestFrame { Channels = Channels(), DataModes = new Collection<uint>(), Layer3MessageTypes = new Collection<uint>() };
                    break;
                case ScanType.EnhancedPowerScan:
                    frame = new EnhancedPowerScanRequestFrame { ChannelOrFrequency = new ChannelOrFrequency(Channels(), null) };
                    break;
                case ScanType.EnhancedTopNSignal:
                    frame = new EnhancedTopNSignalRequestFrame
                    {
                        EnhancedTopNSignalRequestElement = new EnhancedTopNSignalRequestElement(),
                        ChannelOrFrequency = new ChannelOrFrequency(Channels(), null),
                        SyncRequest = new EnhancedTopNSignalSyncRequestElement(0f, new List<uint>().AsReadOnly(), 0),
                        RefRequest = new EnhancedTopNSignalRefRequestElement(0f, new SubBandConfig(), new List<uint>().AsReadOnly(), 0)
                    };
                    break;
                case ScanType.SpectrumAnalysis:
                    frame = new SpectrumAnalysisRequestFrame();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("scanType");
            }

            frame.CommonProperties = new CommonRequestProperties(deviceId, 0, scanType, (ushort)ProtocolCode.Gsm, (ushort)RFDeviceBandCode.European900,
                RunScanMode.Auto, ScanSamplingModes.MinimalReporting, ScanSamplingTriggerType.Counts, 0);
            return frame;
        }

        /// <summary>
        /// The answer the simulated scanner sends on each tick of a running scan of the type: the channel of the
        /// request measured at <see cref="SimulatedLevel"/> dBm.
        /// </summary>
        internal static PctelApiResponseFrame Response(int deviceId, ScanType scanType)
        {
            PctelApiResponseFrame frame;
            switch (scanType)
            {
                case ScanType.RssiChannel:
                    frame = new RssiChannelResponseFrame
                    {
                        NumberOfUniqueChannels = 1,
                        DataBlocks = new List<RssiChannelDataBlock> { new RssiChannelDataBlock(Channel(), 0, Level()) }.AsReadOnly()
                    };
                    break;
                case ScanType.ColorCode:
                    frame = new ColorCodeResponseFrame
                    {
                        NumberOfUniqueChannels = 1,
                        DataBlocks = new List<ColorCodeChannelDataBlock>
                        {
                            new ColorCodeChannelDataBlock(Channel(), 0, (uint)RFDeviceBandCode.European900, Level(), new List<CchBlock>().AsReadOnly())
                        }.AsReadOnly()
                    };
                    break;
                case ScanType.TopNPilot:
                    frame = new TopNPilotResponseFrame { ChannelBlocks = new List<ChannelPilotBlock>().AsReadOnly() };
                    break;
                case ScanType.EnhancedPowerScan:
                    frame = new EnhancedPowerScanResponseFrame
                    {
                        Frequency = new Frequency(0, 0),
                        DataBlocks = new List<FloatSampledValue> { Level() }.AsReadOnly()
                    };
                    break;
                case ScanType.EnhancedTopNSignal:
                    frame = new EnhancedTopNSignalResponseFrame
                    {
                        ChannelOrFrequency = new ChannelOrFrequency(Channels(), null),
                        AntennaPortCarrierRssiBlocks = new List<AntennaPortCarrierRssi> { new AntennaPortCarrierRssi(0, Level()) }.AsReadOnly()
                    };
                    break;
                case ScanType.SpectrumAnalysis:
                    frame = new SpectrumAnalysisResponseFrame { DataBlocks = new List<FloatSampledValue> { Level() }.AsReadOnly() };
                    break;
                default:
                    throw new ArgumentOutOfRangeException("scanType");
            }

            frame.CommonProperties = new CommonResponseProperties(deviceId, 0, scanType, (ushort)ProtocolCode.Gsm, (ushort)RFDeviceBandCode.European900, 0, 0, 0, 0);
            return frame;
        }

        /// <summary>The level the simulated scanner measures, in dBm.</summary>
        internal const float SimulatedLevel = -70f;

        /// <summary>The GSM 900 channel the simulated scanner measures.</summary>
        internal const ushort SimulatedChannel = 1;

        private static ChannelInfo Channel()
        {
            return new ChannelInfo((byte)ChannelStyle.Normal, SimulatedChannel);
        }

        private static ChannelList Channels()
        {
            return new ChannelList((ushort)ProtocolCode.Gsm, (ushort)RFDeviceBandCode.European900, new List<ChannelInfo> { Channel() }.AsReadOnly());
        }

        private static FloatSampledValue Level()
        {
            return new FloatSampledValue(1, SimulatedLevel, null, null, null);
        }

        /// <summary>
        /// A simulated MX scanner: the RSSI option on the GSM 900 band.
        /// </summary>
        internal static DeviceInformationFrame DeviceInformation(int deviceId)
        {
            return new DeviceInformationFrame
            {
                DeviceId = deviceId,
                UsbConnectionString = "SIMULATOR",
                Esn = "0000000000000000",
                DeviceType = DeviceType.MXSimulator,
                ProductReferenceVersion = new Version(1, 0),
                ApiVersion = new Version(1, 0),
                SoftwareReleaseVersion = new Version(1, 0),
                Asn1Version = new Version(1, 0),
                ProtocolBandList = new Collection<ProtocolBandListItem>
                {
                    new ProtocolBandListItem((uint)ProtocolCode.Gsm, (uint)RFDeviceBandCode.European900, 0)
                },
                ProtocolOptionList = new Collection<ProtocolOptionListItem>
                {
                    new ProtocolOptionListItem((uint)MeasurementItemIdentifier.Rssi, (uint)ProtocolCode.Gsm, (uint)RFDeviceBandCode.European900)
                }
            };
        }
    }
}
