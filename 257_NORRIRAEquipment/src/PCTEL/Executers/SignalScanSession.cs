/*
 * Turns signal-scan settings into PCTEL scan requests, one for each downlink band container. Each
 * request is posted to the scan channel, and the session waits for its status reply before
 * building the next. CreateRequest reserves a scan number through AddScanNumber and keeps it in
 * the ScanNumber property, where the two Configure methods read it into the request's ScanNumber
 * element. If no request comes out, the number is released again. EXFlex devices always get the
 * enhanced top-N request; other devices choose by protocol, with LTE getting the plain top-N
 * request and TD-LTE the enhanced one. Threshold settings are scaled by 100 into shorts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.EX;
using NORRIRA.Equipment.PCTEL.Application.EX.Request;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;
using Status = NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class SignalScanSession : PCTELServiceExecuterSession<SignalScanSettings>
    {
        internal const int MaxNumberOfSignalChannels = 12;
        /// <summary>
        /// Marks that no scan number is currently reserved; CreateRequest compares against it to
        /// decide whether a reserved number must be released.
        /// </summary>
        private const short InvalidScanNumber = -1;
        /// <summary>
        /// Scales threshold settings before they are cast to short, so a setting of -95 is sent as
        /// -9500; the scaled value must fit in a short, roughly -327 to 327 before scaling.
        /// </summary>
        private const short ThresholdMultiplier = 100;

        public SignalScanSession(SessionContext<SignalScanSettings> sessionContext, ScanChannel channel,
            TechnologyCollection technologies,
                                 IEnumerable<OptionCode> options,
                                 MeasurementPointsManager measurementPointsManager,
                                 PctelIdentifier pctelIdentifier,
                                 ScanNumberManager scanNumberManager,
            IBroker broker)
            : base(sessionContext, channel, technologies, options, measurementPointsManager, pctelIdentifier,
                   scanNumberManager, broker)
        {

            // Starts with no scan number reserved; CreateRequest assigns one per band container.
            ScanNumber = InvalidScanNumber;
        }

        /// <summary>
        ///   Build up requests to start a signal scan
        /// </summary>
        /// <param name = "sessionContext"></param>
        protected override IEnumerator<ITask> InternalStartScan(SessionContext<SignalScanSettings> sessionContext)
        {
            // Code 54 is also used below for every case with no usable request. If the settings
            // produce no containers, the loop never runs and this value is the one posted.
            var status = new Status.Container(54);

            // When the settings are not a SignalScanSettingsBase, the whole block is skipped and
            // no status is posted at all.
            var settings = sessionContext.Settings as SignalScanSettingsBase;

            if (settings != null)
            {
                // The channel style chosen in the settings decides how band channels are converted
                // to channel data, both here and in the Configure methods.
                var channelStyle = (ChannelStyle)EnumConverter.ItemsToEnum(typeof(ChannelStyle), settings.ChannelStyle);

                // Only downlink containers are built. ToList keeps Any and the loop below from
                // running the query twice.
                var channelContainers =
                    ChannelHelper.CreateChannelContainers(settings.SelectedBands, settings.SelectedBandChannels,
                                                          channelStyle, PctelIdentifier, BandDirections.Downlink).ToList();

                //No Channels for scanning
                if (!channelContainers.Any())
                {
                    status = new Status.Container(54);
                }

                var bandInfoListEnumerator = channelContainers.GetEnumerator();
               
                while (bandInfoListEnumerator.MoveNext())
                {
                    var item = bandInfoListEnumerator.Current;

                    // A container with no channels sets code 54 and moves on without the Failed
                    // check, so the next container can still overwrite this status.
                    if (!item.BandChannels.Any())
                    {
                        status = new Status.Container(54);
                        continue;
                    }

                    // Also reserves a scan number as a side effect and stores it in ScanNumber.
                    var request = CreateRequest(item.ProtocolCode, item.RfDeviceBandCode, item.BandChannels, settings,
                        sessionContext.SessionIdentity);

                    if (request != null)
                    {
                        // The request is posted first, then the iterator yields until the
                        // request-status port delivers one reply, which the handler copies into s.
                        ScanChannel.RequestPort.Post(request);

                        MessageStatus s = MessageStatus.OperationOngoing;
                        yield return ScanChannel.RequestStatusPort.Receive(delegate(MessageStatus v) { s = v; });

                        // The device's MessageStatus is carried over into the status container as
                        // its numeric code.
                        status = new Status.Container((short)s);
                    }
                    else
                    {
                        status = new Status.Container(54);
                    }

                    // The first failed status stops the loop, so later containers are never sent.
                    if (status.Failed())
                    {
                        break;
                    }
                }

                // Only the status of the last container handled is reported, not one status per
                // request.
                PostStatus(status);
            }
        }

        private Application.Message CreateRequest(ProtocolCode protocolCode, RFDeviceBandCode bandToUse,
                                                  IEnumerable<BandChannel> channels, SignalScanSettingsBase settings,
                                                  int sessionId)
        {
            Application.Message request = null;
            // Reset so that a number left from the previous container is not taken as freshly
            // reserved, which would wrongly trigger the release check below.
            ScanNumber = InvalidScanNumber;

            switch (PctelIdentifier)
            {
                // On EXFlex the enhanced request is used for every protocol, including plain LTE.
                case PctelIdentifier.EXFlex:
                    ScanNumber = AddScanNumber(protocolCode, sessionId);
                    request = ConfigureEnhancedTopNScanLte(protocolCode, bandToUse, channels, settings);
                    break;

                default:
                    // An ArgumentOutOfRangeException from reserving the number or configuring the
                    // request is traced. The request then stays null, and a number already
                    // reserved is released below.
                    try
                    {
                        switch (protocolCode)
                        {
                            case ProtocolCode.Lte:
                                ScanNumber = AddScanNumber(ProtocolCode.Lte, sessionId);
                                request = ConfigureTopNScanLte(bandToUse, channels, settings);
                                break;

                            case ProtocolCode.TdLte:
                                ScanNumber = AddScanNumber(ProtocolCode.TdLte, sessionId);
                                request = ConfigureEnhancedTopNScanLte(protocolCode, bandToUse, channels, settings);
                                break;

                            default:
                                // Unsupported protocols reserve no scan number and return a null
                                // request, which the caller turns into code 54.
                                Trace("CreateRequest: Protocol - " +protocolCode);
                                break;
                        }

                    }
                    catch (ArgumentOutOfRangeException e)
                    {
                        Trace(NORRIRA.Core.Trace.TraceEventType.Error, "CreateRequest:" + e);
                    }

                    break;
            }

            // A number can be reserved with no request built, for example when
            // ConfigureTopNScanLte gets settings that are not SignalScanEXSettings, or when an
            // exception follows AddScanNumber. Releasing it here keeps the number from staying in
            // use.
            if ((ScanNumber != InvalidScanNumber) && (request == null))
            {
                RemoveScanNumber(ScanNumber);
            }

            return request;
        }

        /// <summary>
        /// Builds the plain top-N LTE request, taking sync-signal and reference-signal modes
        /// straight from the settings.
        /// </summary>
        private TopNSignalScanRequest ConfigureTopNScanLte(RFDeviceBandCode bandToUse, IEnumerable<BandChannel> channels,
                                                           SignalScanSettingsBase settings)
        {
            TopNSignalScanRequest request = null;

            // Any other settings type leaves the request null, and CreateRequest then releases the
            // scan number.
            if (settings != null && settings is SignalScanEXSettings)
            {
                var channelStyle = (ChannelStyle)EnumConverter.ItemsToEnum(typeof(ChannelStyle), settings.ChannelStyle);

                // The elements read below come from this request object, and each is only set when
                // its element is present and of the expected type.
                request = new TopNSignalScanRequest(BandChannelConverter.ToChannelData(channels, channelStyle));

                //"Assigning the dependent variables to corresponding control"
                var elementChannelList = request.GetElement((byte)MessageElementBytes.ChannelList) as ChannelList;

                if (elementChannelList != null)
                {
                    // The protocol is fixed to LTE here, whatever code the container carried.
                    elementChannelList.ProtocolToScan = ProtocolCode.Lte;
                    elementChannelList.BandToUse = bandToUse;
                }

                var measurementSetup = request.GetElement((byte)MessageElementBytes.TopNSignalMeasurementRequest) as TopNSignalMeasurementRequest;

                if (measurementSetup != null)
                {

                    // NumberOfSignals is narrowed to a byte, so only counts up to 255 fit.
                    measurementSetup.NumberOfSignals = (byte)settings.NumberOfSignals;
                    measurementSetup.CyclicPrefix = settings.CyclicPrefix;
                    measurementSetup.NumberOfAntennaPorts = settings.NumberOfAntennaPorts;
                    measurementSetup.CarrierRssiThreshold = (short)(settings.CarrierRssiThreshold * ThresholdMultiplier);
                }

                // Carries the number that CreateRequest reserved just before calling, so
                // ScanNumber must be set before this method runs.
                var elementScanNumber = request.GetElement((byte)MessageElementBytes.ScanNumber) as ScanNumber;
                if (elementScanNumber != null)
                {
                    elementScanNumber.ListNumber = ScanNumber;
                }

                var elementSyncSignal = request.GetElement((byte)MessageElementBytes.SyncSignal) as SyncSignal;

                if (elementSyncSignal != null)
                {
                    elementSyncSignal.OperationalMode = settings.SyncSignalOperationalMode;
                    elementSyncSignal.DataMode = settings.SyncSignalDataMode;
                    elementSyncSignal.SortingMeasurementThreshold = (short)(settings.SyncSignalSortingMeasurementThreshold * ThresholdMultiplier);
                }

                var referenceSignal = request.GetElement((byte)MessageElementBytes.ReferenceSignal) as ReferenceSignal;
                if (referenceSignal != null)
                {
                    referenceSignal.DataMode = settings.ReferenceSignalDataMode;
                    referenceSignal.OperationalMode = settings.ReferenceSignalOperationalMode;
                    referenceSignal.SortingMeasurementThreshold = (short)(settings.ReferenceSignalSortingMeasurementThreshold * ThresholdMultiplier);
                }

                var elementMessageMode = request.GetElement((byte)MessageElementBytes.MessageMode) as Application.Elements.MessageMode;
                if (elementMessageMode != null)
                {
                    // Automatic message mode is set for every request built here.
                    elementMessageMode.MessageModes = Application.Enums.MessageMode.Automatic;
                }
            }

            return request;
        }

        /// <summary>
        /// Builds the enhanced top-N request, used for TD-LTE and for every protocol on EXFlex;
        /// most of its modes are fixed rather than taken from the settings.
        /// </summary>
        private EnhancedTopNSignalScanRequest ConfigureEnhancedTopNScanLte(ProtocolCode protocolCode, RFDeviceBandCode bandToUse,
                                                                   IEnumerable<BandChannel> channels,
                                                                   SignalScanSettingsBase settings)
        {
            EnhancedTopNSignalScanRequest request = null;

            if (settings != null)
            {
                var channelStyle = (ChannelStyle)EnumConverter.ItemsToEnum(typeof(ChannelStyle), settings.ChannelStyle);
                request = new EnhancedTopNSignalScanRequest(BandChannelConverter.ToChannelData(channels, channelStyle));

                //"Assigning the dependent variables to corresponding control"
                var elementChannelList = request.GetElement((byte)MessageElementBytes.ChannelList) as ChannelList;

                if (elementChannelList != null)
                {
                    // Unlike the plain request, the container's own protocol code is passed
                    // through.
                    elementChannelList.ProtocolToScan = protocolCode;
                    elementChannelList.BandToUse = bandToUse;
                }

                var measurementSetup = request.GetElement((byte)MessageElementBytes.TopNSignalMeasurementRequest) as TopNSignalMeasurementRequest;

                if (measurementSetup != null)
                {
                    measurementSetup.NumberOfSignals = (byte)settings.NumberOfSignals;
                    measurementSetup.CyclicPrefix = settings.CyclicPrefix;
                    // The antenna setting moves to the RX antenna port field, with 0 mapped to
                    // Port1e, while the plain port count is cleared.
                    measurementSetup.NumberOfAntennaPorts = 0;
                    measurementSetup.NumberOfRXAntennaPorts = settings.NumberOfAntennaPorts == 0 ? NumberOfAntennaPort.Port1e : settings.NumberOfAntennaPorts;
                    measurementSetup.CarrierRssiThreshold = (short)(settings.CarrierRssiThreshold * ThresholdMultiplier);
                }

                var elementScanNumber = request.GetElement((byte)MessageElementBytes.ScanNumber) as ScanNumber;
                if (elementScanNumber != null)
                {
                    elementScanNumber.ListNumber = ScanNumber;
                }

                var elementSyncSignal = request.GetElement((byte)MessageElementBytes.SyncSignal) as SyncSignal;

                if (elementSyncSignal != null)
                {
                    // The sync signal always uses nine symbols and top-N cell measurement,
                    // whatever sync modes the settings select.
                    elementSyncSignal.DataMode = SyncSignalDataModes.NineSymbols;
                    elementSyncSignal.OperationalMode = SyncSignalOperationalMode.MeasureTopNCells;
                    elementSyncSignal.SortingMeasurementThreshold = (short)(settings.SyncSignalSortingMeasurementThreshold * ThresholdMultiplier);
                }

                var elementEnhancedReferenceSignal = request.GetElement((byte)MessageElementBytes.EnhancedReferenceSignal) as EnhancedReferenceSignal;

                if (elementEnhancedReferenceSignal != null)
                {
                    // The reference signal is always measured as RSRP; only the data mode and
                    // threshold come from the settings.
                    elementEnhancedReferenceSignal.OperationalMode = EnhancedReferenceSignalOperationalMode.RsRp;
                    elementEnhancedReferenceSignal.DataMode = settings.MeasurementMode;
                    elementEnhancedReferenceSignal.MeasurementThreshold = (short)(settings.ReferenceSignalSortingMeasurementThreshold * ThresholdMultiplier);
                    elementEnhancedReferenceSignal.SubBandSize = (byte)settings.SubBandSize;
                    // Sub-band start defaults to 0 and is replaced by the Value of the first
                    // selected item when that item is an EnumItem.
                    elementEnhancedReferenceSignal.SubBandStart = 0;

                    if (settings.SubBandStart.SelectedItems.Count > 0)
                    {
                        var subBandStart = settings.SubBandStart.SelectedItems.ElementAt(0) as EnumItem;
                        if (subBandStart != null)
                        {
                            elementEnhancedReferenceSignal.SubBandStart = (byte)subBandStart.Value;
                        }
                    }
                    // A single sub-band is the default when nothing usable is selected in
                    // SubBandCount.
                    elementEnhancedReferenceSignal.NumberOfSubBands = 1;

                    if (settings.SubBandCount.SelectedItems.Count > 0)
                    {
                        var subBandCount = settings.SubBandCount.SelectedItems.ElementAt(0) as EnumItem;

                        if (subBandCount != null)
                        {
                            elementEnhancedReferenceSignal.NumberOfSubBands = (byte)subBandCount.Value;
                        }
                    }
                }

                var elementMessageMode = request.GetElement((byte)MessageElementBytes.MessageMode) as Application.Elements.MessageMode;
                if (elementMessageMode != null)
                {
                    elementMessageMode.MessageModes =  Application.Enums.MessageMode.Automatic;
                }

                //Setting Scheduler Mode to Automatic
                var schedulerMode = request.GetElement((byte)MessageElementBytes.SchedulerMode) as Application.Elements.SchedulerMode;

                // Scheduler mode is automatic, with the run-time count set to 0.
                if (schedulerMode != null)
                {
                    schedulerMode.SchedulerModes = Application.Enums.SchedulerMode.Automatic;
                    schedulerMode.SchedulerRunTimes = 0;
                }
            }

            return request;
        }

        /// <summary>
        /// State shared between CreateRequest and both Configure methods; it holds the number
        /// reserved for the request currently being built.
        /// </summary>
        private short ScanNumber { set; get; }
    }
}
