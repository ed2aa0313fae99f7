/*
 * Builds the device requests for a signal scan, one enhanced top-N signal request frame per
 * channel container made from the selected downlink bands and channels. The method is an iterator,
 * so frames are built and scan ids reserved only as the caller enumerates. Each frame takes the
 * device id, the container's channel list, and the signal, sync and reference-signal values from
 * one shared settings object. A frame is yielded only when its channel list has channels and the
 * device returns a scan id other than -1. Settings of any other type yield nothing and write a
 * critical trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    internal class SignalScanExecuterSession : BaseExecuterSession<SignalScanSettings>
    {
        public SignalScanExecuterSession(SessionContext<SignalScanSettings> sessionContext,
            IScanDataLink dataLink,
            IPctelDevice device,
            IEquipmentMonitor equipmentMonitor,
            Action<NORRIRA.DataModel.Frame> sendFrame)
            : base(sessionContext, dataLink, device, equipmentMonitor, sendFrame)
        {
        }

        protected override IEnumerable<PctelApiRequestFrame> ScanRequests(SignalScanSettings serviceSettings)
        {
            // The `as` cast gives null for settings that are not the enhanced type, so control
            // goes to the trace branch instead of throwing.
            var signalScanSettings = serviceSettings as Settings.EnhancedSignalScanSettingsBase;

            if (signalScanSettings != null)
            {
                // Containers are always built for the downlink direction, using the device's
                // identifier together with the selected bands and channels.
                var channelContainers = PCTEL.Utility.ChannelHelper.CreateChannelContainers(
                    signalScanSettings.SelectedBands,
                    signalScanSettings.SelectedBandChannels,
                    (Application.Enums.ChannelStyle)signalScanSettings.ChannelStyle,
                    Device.PctelIdentifier,
                    Business.BandDirections.Downlink);

                foreach (var channelContainer in channelContainers)
                {
                    var krakenRequest = new EnhancedTopNSignalRequestFrame();

                    krakenRequest.CommonProperties.DeviceId = Device.DeviceId;

                    // Protocol and band codes come from the container, and the channels are
                    // converted using that container's own channel style.
                    krakenRequest.ChannelOrFrequency.OptionalChannelList = new ChannelList((ushort)channelContainer.ProtocolCode,
                       (ushort)channelContainer.RfDeviceBandCode, CreateChannels(channelContainer.ChannelStyle, channelContainer.BandChannels).AsReadOnly());

                    krakenRequest.EnhancedTopNSignalRequestElement.CarrierRssiThreshold = signalScanSettings.CarrierRssiThreshold;
                    // These settings values are narrowed to byte when written into the request
                    // element.
                    krakenRequest.EnhancedTopNSignalRequestElement.NumberOfSignals = (byte)signalScanSettings.NumberOfSignals;
                    krakenRequest.EnhancedTopNSignalRequestElement.OptionalCyclicPrefix = (byte)signalScanSettings.CyclicPrefix;
                    krakenRequest.EnhancedTopNSignalRequestElement.OptionalNumberOfRxAntennaPorts = (byte)signalScanSettings.NumberOfRxAntennaPorts;
                    krakenRequest.EnhancedTopNSignalRequestElement.OptionalNumberOfTxAntennaPorts = (byte)signalScanSettings.NumberOfTxAntennaPorts;

                    krakenRequest.SyncRequest.MeasurementThreshold = signalScanSettings.SyncSignalMeasurementThreshold;
                    krakenRequest.SyncRequest.OperationalMode = (byte)ScanSubField.ResA;
                    // Sync data modes are fixed to a single DetectAll entry, while the reference
                    // request below takes its data mode from the settings.
                    krakenRequest.SyncRequest.DataModes = (new List<uint> { (uint)ScanSubField.DetectAll }).AsReadOnly();

                    krakenRequest.RefRequest.OptionalSubBandConfig.SubBandSize = (ushort)signalScanSettings.SubBandSize;
                    // Sub-band start defaults to 0 and is replaced only when the first selected
                    // item is an EnumItem; any further selections are ignored.
                    krakenRequest.RefRequest.OptionalSubBandConfig.SubBandStart = (ushort)0;

                    if (signalScanSettings.SubBandStart.SelectedItems.Count > 0)
                    {
                        var subBandStartEnumItem = signalScanSettings.SubBandStart.SelectedItems.ElementAt(0) as EnumItem;
                        if (subBandStartEnumItem != null)
                        {
                            krakenRequest.RefRequest.OptionalSubBandConfig.SubBandStart = (ushort)subBandStartEnumItem.Value;
                        }
                    }

                    // The sub-band count uses the same pattern, defaulting to one sub-band when
                    // nothing usable is selected.
                    krakenRequest.RefRequest.OptionalSubBandConfig.NumberOfSubBands = (ushort)1;
                    if (signalScanSettings.SubBandCount.SelectedItems.Count > 0)
                    {
                        var subBandCountEnumItem = signalScanSettings.SubBandCount.SelectedItems.ElementAt(0) as EnumItem;
                        if (subBandCountEnumItem != null)
                        {
                            krakenRequest.RefRequest.OptionalSubBandConfig.NumberOfSubBands = (ushort)subBandCountEnumItem.Value;
                        }
                    }

                    krakenRequest.RefRequest.MeasurementThreshold = signalScanSettings.ReferenceSignalMeasurementThreshold;
                    krakenRequest.RefRequest.OperationalMode = (byte)ScanSubField.ResA;
                    krakenRequest.RefRequest.DataModes = (new List<uint> { (uint)signalScanSettings.MeasurementMode }).AsReadOnly();

                    // An empty channel list skips the container before a scan id is reserved, so
                    // no id is used for a request that is never sent.
                    if (krakenRequest.ChannelOrFrequency.OptionalChannelList.Channels.Count > 0)
                    {
                        krakenRequest.CommonProperties.ScanId = Device.GetReservedScanId();

                        // The common protocol and band codes are copied from the channel list so
                        // that they match the channels being scanned.
                        krakenRequest.CommonProperties.ProtocolCode = (ushort)krakenRequest.ChannelOrFrequency.OptionalChannelList.ProtocolCode;
                        krakenRequest.CommonProperties.BandCode = (ushort)krakenRequest.ChannelOrFrequency.OptionalChannelList.BandCode;

                        // A scan id of -1 means none was reserved, so the frame is dropped and the
                        // loop moves on to the next container.
                        if (krakenRequest.CommonProperties.ScanId != -1)
                        {
                            yield return krakenRequest;
                        }
                    }
                }
            }
            else
            {
                this.Trace(TraceEventType.Critical, "A problem occurred - SignalScanSettings not set");
            }
        }
    }
}
