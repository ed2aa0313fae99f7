/*
 * Runs a pilot (PN) scan session for CDMA and EV-DO channels, or, when follow-UE is on without
 * EV-DO, skips scanning and reacts to broker events about a selected UE. In the scan path the base
 * session calls CreateRequests, which allocates a scan number for each band/channel pair and
 * passes it to CreateRequest. CreateRequest picks an EV-DO, top-N CDMA or pilot-list CDMA builder
 * based on the protocol, scan type and device identifier. The shared ScanNumber property must be
 * set before a builder runs, because every builder stamps it into the request and the
 * pilot-increment report. Follow-UE events arrive through OnFollowUE under a lock and either
 * schedule a CCR task or forward raw report bytes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.EX.Request;
using NORRIRA.Equipment.PCTEL.Application.LX.Request;
using NORRIRA.Equipment.PCTEL.Application.Pct.Request;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.ServiceModel;
using Buffer = System.Buffer;
using Data = NORRIRA.Core.Data;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Common.LANSARO.Enums;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Equipment.PCTEL.Application.Request;
using Message = NORRIRA.Equipment.PCTEL.Application.Message;
namespace NORRIRA.Equipment.PCTEL.Executers
{
    public partial class PnScanSession : PilotScanBaseSession<NORRIRA.Services.Settings.PnScanSettings>
    {
        /// <summary>
        /// Maps each followed UE's label content to the session identities that registered for it;
        /// Add is unchecked, so a session that registers twice for one UE appears twice.
        /// </summary>
        private Dictionary<string, List<int>> followUeSessionIds;
        /// <summary>
        /// Lock object that keeps OnFollowUE handlers from running at the same time.
        /// </summary>
        private object lockScanNumber;
        /// <summary>
        /// Null until Start runs; after that, Options reads and writes go through its
        /// SettingsHelper.
        /// </summary>
        private NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase executingSettings;
        private NORRIRA.Equipment.PCTEL.Settings.ISettingsHelper settingHelper;
        /// <summary>
        /// Two paths: follow-UE without EV-DO blocks inside this call until the session context is
        /// released, and any other combination defers to the base scan start. In the follow-UE path
        /// the returned result is the default new SessionResult.
        /// </summary>
        public override SessionResult Start(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.Settings.PnScanSettings> sessionContext)
        {
            NORRIRA.ServiceModel.SessionResult result = new NORRIRA.ServiceModel.SessionResult();
            executingSettings = sessionContext.Settings as NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase;
            executingSettings.SettingsHelper = settingHelper;
            // Follow-UE handling applies only when EV-DO is not selected; with EV-DO selected a
            // normal scan runs even if FollowUE is set.
            if (!executingSettings.IsEvDoSelected && executingSettings.FollowUE)
            {
                // no scan, try follow UE forward information
                try
                {
                    NORRIRA.DataModel.Label idle = new NORRIRA.DataModel.Label(executingSettings.SelectedUE.ToString());

                    // The UE label's content is the key, so sessions following the same UE share
                    // one list.
                    if (!followUeSessionIds.ContainsKey(idle.Content))
                    {
                        followUeSessionIds.Add(idle.Content, new List<int>());
                    }

                    followUeSessionIds[idle.Content].Add(sessionContext.SessionIdentity);

                    var method = new EventHandler<NORRIRA.Domain.Refinement.BrokerEventArgs>(this.OnFollowUE);
                    // The registration identity is stored so the broker subscription can be found
                    // later; OnFollowUE receives the broker events for this label.
                    FollowUeIdentities.Add(Broker.Register(idle, NORRIRA.Domain.Refinement.EvaluatorType.FollowUE, method));
                    // Blocks here until the session context is signalled; the finally block then
                    // stops the scan even if registration threw.
                    sessionContext.Wait();
                }
                finally
                {
                    StopScan(sessionContext);
                }
            }
            else
            {
                result = base.Start(sessionContext);
            }

            return result;
        }
        /// <summary>
        /// Before Start, options live on the session's own helper; after Start they go through the
        /// executing settings' helper, which Start set to that same helper object.
        /// </summary>
        public override IEnumerable<NORRIRA.Equipment.PCTEL.Application.Option.OptionCode> Options
        {
            get
            {
                if (executingSettings != null)
                {
                    return executingSettings.SettingsHelper.Options;
                }
                return settingHelper.Options;
            }
            internal set
            {
                if (executingSettings != null)
                {
                    executingSettings.SettingsHelper.Options = value;
                    return;
                }
                settingHelper.Options = value;
            }
        }
        protected override SelectableComparableItemCollection<ChannelStyle> GetChannelStyle(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.Settings.PnScanSettings> sessionContext)
        {
            return NORRIRA.Equipment.PCTEL.Settings.PilotScanSettingsBase.ChannelStyles;
        }
        /// <summary>
        /// EV-DO (IS-856) requests get a fixed 120000 ms (two-minute) timeout; every other protocol
        /// keeps the base timeout.
        /// </summary>
        protected override System.TimeSpan GetRequestTimeout(ProtocolCode protocolCode)
        {
            TimeSpan requestTimeOut = base.GetRequestTimeout(protocolCode);
            if (protocolCode == ProtocolCode.Is856)
            {
                requestTimeOut = TimeSpan.FromMilliseconds(120000);
            }
            return requestTimeOut;
        }
        /// <summary>
        /// Builds one request per channel of each selected band, matching channels by band
        /// descriptor. For example, two bands with three matching channels each give six scan
        /// numbers and up to six requests. The pilot list is sorted in ascending order once and
        /// shared by all requests.
        /// </summary>
        protected override Collection<Message> CreateRequests(NORRIRA.Business.Technology selectedTechnology, BandCollection selectedBands, BandChannelCollection filteredChannels, int sessionId, NORRIRA.Services.Settings.PilotScanSettings settings)
        {
            var requestMessages = new Collection<Message>();
            var configDataInfo = settings as NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase;
            // Get selected number
            var listNumber = configDataInfo.SelectedNumbers.SelectedItems.SortAscending();
            // Get technology
            var protocolCode = TechnologyConverter.ToProtocolCode(selectedTechnology);

            foreach (var band in selectedBands)
            {
                var channels = filteredChannels.Where(bandChannel => bandChannel.BandDescriptor == band.Descriptor);

                foreach (var channel in channels)
                {
                    // convert NORRIRA.Business.Band and NORRIRA.Business.Channel to PCTEL Band and Channel
                    var bandToUse = BandConverter.ToRfDeviceBandCode(band);

                    // Generate and save a scanlist number associated with the scanlist
                    ScanNumber = AddScanNumber(LegacyScanListNumberIdentifier.CdmaPilotScan, protocolCode, sessionId);

                    // create and submit request
                    var request = CreateRequest(protocolCode, bandToUse, channel, listNumber, configDataInfo);
                    // A builder returns null when the device or settings do not support the scan,
                    // for example a pilot-list CDMA scan on a non-LX device. The scan number
                    // allocated just above is then released instead of adding a request.
                    if (ScanNumber != -1 && request == null)
                    {
                        RemoveScanNumber(ScanNumber);
                    }
                    else
                    {
                        requestMessages.Add(request);
                    }
                }
            }

            return requestMessages;
        }

        /// <summary>
        /// Dispatches on protocol first: IS-856 always goes to the EV-DO builder, whatever the scan
        /// type. Other protocols use the top-N or pilot-list CDMA builder depending on the scan
        /// type. A pilot-increment internal report tagged with the current ScanNumber is sent
        /// afterwards, even when the builder returned null.
        /// </summary>
        private Message CreateRequest(ProtocolCode protocolCode, RFDeviceBandCode bandToUse, BandChannel channel, IOrderedEnumerable<int> pilotList, NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase settings)
        {
            Message request = null;
            if (protocolCode == ProtocolCode.Is856)
            {
                request = ConfigureEvDo(bandToUse, channel, pilotList, settings);
            }
            else if (settings.ScanType == PilotScanType.TopNScan)
            {
                //setup the CDMA attributes
                request = ConfigureTopNScanCdma(bandToUse, channel, protocolCode, settings);
            }
            else
            {
                request = ConfigurePilotScanCdma(bandToUse, channel, pilotList, protocolCode, settings);
            }

            if (settings != null)
            {
                // With increment enabled the report carries the start pilot, increment and maximum
                // cell radius in whole meters, so a radius of 2500.7 m is sent as 2500. Without it
                // the report carries only the scan number.
                if (settings.PilotIncrementEnabled)
                {
                    var start = (ushort)(int)settings.StartPilot;
                    var increment = (ushort)settings.NumberOfPilotIncrement;
                    uint maxCellRadius = (uint)settings.MaxCellRadius.Meters;
                    SendInternalReport(new CdmaPilotIncrementReport((ushort)ScanNumber, start, increment, maxCellRadius));
                }
                else
                {
                    SendInternalReport(new CdmaPilotIncrementReport((ushort)ScanNumber));
                }
            }
            
            return request;
        }

        /// <summary>
        /// EX, EXFlex and LX devices get device-specific top-N requests that share offset
        /// pilot-window mode, pilot-delay-in-chips resolution and timing mode. Any other device
        /// gets the Pct request without those settings. Returns null only when settings are null.
        /// </summary>
        private TopNScanRequestBase ConfigureTopNScanCdma(RFDeviceBandCode bandToUse, BandChannel channel, ProtocolCode protocolCode, NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase settings)
        {
            TopNScanRequestBase request = null;
            // configure top N scan request
            if (settings != null)
            {
                if (PctelIdentifier == PctelIdentifier.LX || PctelIdentifier == PctelIdentifier.EX || PctelIdentifier == PctelIdentifier.EXFlex)
                {
                    TopNScanRequestExLxBase cdmaRequest;
                    if (PctelIdentifier == PctelIdentifier.EX || PctelIdentifier == PctelIdentifier.EXFlex)
                    {
                        // EX variants scan in tracking priority with time offset turned off, and
                        // take the measurement mode from settings.
                        cdmaRequest = new NORRIRA.Equipment.PCTEL.Application.EX.Request.TopNScanRequest(ScanNumber)
                        {
                            PriorityMode = NORRIRA.Equipment.PCTEL.Application.PriorityMode.Tracking,
                            TimeOffsetMode = false,
                            TimeOffset = 0,
                            MeasurementMode = settings.MeasurementMode,
                        };                      
                    }
                    else
                    {
                        // LX scans with timeslot insert off and takes pilot window length and
                        // correlation taps from settings.
                        cdmaRequest = new NORRIRA.Equipment.PCTEL.Application.LX.Request.TopNScanRequest(ScanNumber)
                        {
                            TimeslotInsert = false,
                            PilotWindowLength = (byte)settings.PilotWindowLength,
                            CorrelationTaps = settings.CorrelationTaps
                        };
                    }
                    cdmaRequest.PilotWindowMode = (NORRIRA.Common.LANSARO.Enums.PilotWindowMode)(int)NORRIRA.Common.LANSARO.Enums.PilotWindowMode.Offset;
                    cdmaRequest.HalfChipResolution = NORRIRA.Equipment.PCTEL.Application.Enums.HalfChipResolution.PilotDelayInChips;
                    cdmaRequest.TimingMode = settings.TimingMode;
                    request = cdmaRequest;

                }
                else
                {
                    request = new NORRIRA.Equipment.PCTEL.Application.Pct.Request.TopNScanRequest(ScanNumber);

                }
                // Fields common to every device: the pilot count comes from settings rather than
                // from the selected pilot list.
                request.NumberOfPilots = (short)settings.NumberOfPilots;
                request.BandToUse = bandToUse;
                request.DataMode = settings.DataMode;
                request.ProtocolToScan = protocolCode;
                request.Channel = (short)channel.Descriptor.ChannelNumber;
                request.ChannelStyle = ChannelStyle.Normal;
                // The threshold is scaled by 100 before the cast to short, so a threshold of -12.5
                // is sent as -1250.
                request.PNThreshold = (short)(settings.PNThreshold * 100);
            }
            return request;
        }

        /// <summary>
        /// Only LX devices get a pilot-list CDMA request; for every other device this returns null,
        /// which makes the caller release the scan number.
        /// </summary>
        private PilotScanRequestBase ConfigurePilotScanCdma(RFDeviceBandCode bandToUse, BandChannel channel, IOrderedEnumerable<int> pilotList, ProtocolCode protocolCode, NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase settings)
        {
            PilotScanRequestBase request = null;
            if (settings != null)
            {
                //setup the CDMA attributes
                if (PctelIdentifier == PctelIdentifier.LX)
                {
                    NORRIRA.Equipment.PCTEL.Application.LX.Request.PilotScanRequest requestLx = new NORRIRA.Equipment.PCTEL.Application.LX.Request.PilotScanRequest(ScanNumber, pilotList)
                    {
                        TimeslotInsert = false,
                        CorrelationTaps = settings.CorrelationTaps
                    };
                    // Window length is set through a method that also receives the protocol,
                    // unlike the top-N requests, which assign it directly.
                    requestLx.SetPilotWindowLength((byte)settings.PilotWindowLength, protocolCode);
                    request = requestLx;
                }
                
                if (request != null)
                {
                    request.PilotWindowMode = (NORRIRA.Common.LANSARO.Enums.PilotWindowMode)(int)NORRIRA.Common.LANSARO.Enums.PilotWindowMode.Offset;
                    request.HalfChipResolution = NORRIRA.Equipment.PCTEL.Application.Enums.HalfChipResolution.PilotDelayInChips;
                    // The pilot count comes from the selected list, so three selected PNs give
                    // NumberOfPilots = 3.
                    request.NumberOfPilots = (short)pilotList.Count();
                    request.BandToUse = bandToUse;
                    request.DataMode = settings.DataMode;
                    request.ProtocolToScan = protocolCode;
                    request.Channel = (short)channel.Descriptor.ChannelNumber;
                    request.ChannelStyle = ChannelStyle.Normal;
                    request.TimingMode = settings.TimingMode;
                    request.PNThreshold = (short)(settings.PNThreshold * 100);
                }
                
            }
            return request;
        }

        /// <summary>
        /// EV-DO uses a top-N request unless the scan type is pilot-list and the device is LX;
        /// pilot-list EV-DO is therefore only built for LX.
        /// </summary>
        private Message ConfigureEvDo(RFDeviceBandCode bandToUse, BandChannel channel, IOrderedEnumerable<int> pilotList, NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase settings)
        {
            Message request;
            if (settings.ScanType == PilotScanType.TopNScan || PctelIdentifier != PctelIdentifier.LX)
            {
                request = ConfigureTopNScanEvdo(bandToUse, channel, settings);
            }
            else
            {
                request = ConfigurePilotScanEvDo(bandToUse, channel, pilotList, settings);
            }
            return request;
        }

        /// <summary>
        /// Returns null unless EV-DO is selected in settings. Unlike the CDMA top-N builder, it
        /// also sets WindowSearch on the EX and LX requests and does not set HalfChipResolution.
        /// The protocol is always IS-856.
        /// </summary>
        private TopNScanRequestBase ConfigureTopNScanEvdo(RFDeviceBandCode bandToUse, BandChannel channel, NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase settings)
        {
            TopNScanRequestBase request = null;
            if (settings.IsEvDoSelected)
            {
                if (PctelIdentifier == PctelIdentifier.EX || PctelIdentifier == PctelIdentifier.LX || PctelIdentifier == PctelIdentifier.EXFlex)
                {
                    TopNScanRequestExLxBase topNRequest = null;
                    if (PctelIdentifier == PctelIdentifier.EX || PctelIdentifier == PctelIdentifier.EXFlex)
                    {
                        // Same EX defaults as the CDMA top-N request, plus window search and an
                        // explicit pilot window length.
                        topNRequest = new NORRIRA.Equipment.PCTEL.Application.EX.Request.TopNScanRequest(ScanNumber)
                        {
                            PriorityMode = NORRIRA.Equipment.PCTEL.Application.PriorityMode.Tracking,
                            TimeOffsetMode = false,
                            TimeOffset = 0,
                            MeasurementMode = settings.MeasurementMode,
                            WindowSearch = settings.WindowSearch,
                            PilotWindowLength = (byte)settings.PilotWindowLength
                        };
                    }
                    else
                    {
                        topNRequest = new NORRIRA.Equipment.PCTEL.Application.LX.Request.TopNScanRequest(ScanNumber)
                        {
                            TimeslotInsert = false,
                            CorrelationTaps = settings.CorrelationTaps,
                            PilotWindowLength = (byte)settings.PilotWindowLength,
                            WindowSearch = settings.WindowSearch
                        };
                        
                    }
                    topNRequest.PilotWindowMode = (NORRIRA.Common.LANSARO.Enums.PilotWindowMode)(int)NORRIRA.Common.LANSARO.Enums.PilotWindowMode.Offset;
                    topNRequest.TimingMode = settings.TimingMode;
                    request = topNRequest;
                }
                else
                {
                    request = new NORRIRA.Equipment.PCTEL.Application.Pct.Request.TopNScanRequest(ScanNumber);
                }
                // The pilot count, band, data mode, channel, style and scaled threshold are
                // applied to whichever request type was built above.
                request.NumberOfPilots = (short)settings.NumberOfPilots;
                request.BandToUse = bandToUse;
                request.DataMode = settings.DataMode;
                request.ProtocolToScan = ProtocolCode.Is856;
                request.Channel = (short)channel.Descriptor.ChannelNumber;
                request.ChannelStyle = ChannelStyle.Normal;
                request.PNThreshold = (short)(settings.PNThreshold * 100);
            }
            return request;
        }

        /// <summary>
        /// Builds an EV-DO pilot-list request only when EV-DO is selected and the device is LX;
        /// otherwise returns null.
        /// </summary>
        private PilotScanRequestBase ConfigurePilotScanEvDo(RFDeviceBandCode bandToUse, BandChannel channel, IOrderedEnumerable<int> pilotList, NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase settings)
        {
            PilotScanRequestBase request = null;
            if (settings.IsEvDoSelected)
            {
                //setup the PilotScan attributes
                if (PctelIdentifier == PctelIdentifier.LX)
                {
                    NORRIRA.Equipment.PCTEL.Application.LX.Request.PilotScanRequest requestLx = new NORRIRA.Equipment.PCTEL.Application.LX.Request.PilotScanRequest(ScanNumber, pilotList)
                    {
                        TimeslotInsert = false,
                        CorrelationTaps = settings.CorrelationTaps,
                        WindowSearch = settings.WindowSearch
                    };
                    // The window length is applied for IS-856 no matter which protocol the caller
                    // used.
                    requestLx.SetPilotWindowLength((byte)settings.PilotWindowLength, ProtocolCode.Is856);
                    request = requestLx;
                }

                if (request != null)
                {
                    request.PilotWindowMode = (NORRIRA.Common.LANSARO.Enums.PilotWindowMode)(int)NORRIRA.Common.LANSARO.Enums.PilotWindowMode.Offset;
                    // As in the CDMA pilot-list request, the pilot count equals the number of PNs
                    // in the sorted list.
                    request.NumberOfPilots = (short)pilotList.Count();
                    request.BandToUse = bandToUse;
                    request.DataMode = settings.DataMode;
                    request.ProtocolToScan = ProtocolCode.Is856;
                    request.Channel = (short)channel.Descriptor.ChannelNumber;
                    request.ChannelStyle = ChannelStyle.Normal;
                    request.TimingMode = settings.TimingMode;
                    request.PNThreshold = (short)(settings.PNThreshold * 100);
                }
            }
            return request;
        }
        /// <summary>
        /// Handles broker events for a followed UE, accepting two payload types. A band-channel/UE
        /// tuple schedules the FollowUE iterator on the CCR queue, so this handler does not scan
        /// inline. A Data payload is forwarded as a CDMA follow-UE analyze report. Null arguments,
        /// null data and any other payload type are ignored.
        /// </summary>
        private void OnFollowUE(object sender, NORRIRA.Domain.Refinement.BrokerEventArgs args)
        {
            Trace(TraceEventType.Information, "Terminal trigger event on Follow UE action");

            // The lock keeps two events from scheduling work or sending reports at the same time.
            lock (lockScanNumber)
            {
                Trace(TraceEventType.Information, "Terminal trigger event on Follow UE action");

                if (args != null && args.Data != null)
                {
                    var navigationInformation = args.Data as Tuple<BandChannel, string>;
                    if (navigationInformation != null)
                    {
                        var channel = navigationInformation.Item1;
                        var ue = navigationInformation.Item2;
                        // The trace uses -1 as the channel number when the channel has no
                        // descriptor; the task is still scheduled in that case.
                        var channelIntNumber = channel.Descriptor != null ? channel.Descriptor.ChannelNumber : -1;
                        Trace(TraceEventType.Information, "Follow UE: [UE - {0}], [Channel = {1}]", ue, channelIntNumber);
                        Arbiter.Activate(CcrQueue, new IterativeTask<BandChannel, string>(channel, ue, FollowUE));
                    }
                    else
                    {
                        var recDataInfo = args.Data as Data;

                        if (recDataInfo != null)
                        {
                            // Copy to buffer again
                            var buffer = new byte[recDataInfo.GetInternalData().Length];
                            // The report is built from a private copy of the internal bytes rather
                            // than the Data object's own array.
                            Buffer.BlockCopy(recDataInfo.GetInternalData(), 0, buffer, 0, recDataInfo.GetInternalData().Length);

                            // Create CDMA follow UE report
                            var cdmaFollowUeAnalyzeReport = new CdmaFollowUeAnalyzeReport(buffer, buffer.Length);
                            // BitConverter.ToString writes the bytes as dash-separated hex pairs,
                            // such as "0A-1F-FF".
                            Trace(TraceEventType.Information, "FollowUE Request From: [{0}]", BitConverter.ToString(buffer));
                            SendInternalReport(cdmaFollowUeAnalyzeReport);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CCR iterator that starts a scan on one channel chosen by follow-UE. It reads protocol,
        /// technology and band from the channel itself and the selected pilot numbers from the
        /// session's current settings. It then allocates a scan number, builds a request and waits
        /// for the device's status. The status container is only filled in locally.
        /// </summary>
        private IEnumerator<ITask> FollowUEStartScan(BandChannel channel, int sessionId)
        {
            Container status = null;
            // Get protocol
            var protocolCode = TechnologyConverter.ToProtocolCode(channel.TechnologyDescriptor);
            var bandToUse = BandConverter.ToRfDeviceBandCode(channel.BandDescriptor);
            Trace(TraceEventType.Information, "start scan after delay: [Channel = {0}], [SessionId = {1}]", channel.Descriptor.ChannelNumber, sessionId);
            var settings = SessionContext.Settings as NORRIRA.Equipment.PCTEL.Settings.PnScanSettingsBase;
            var listNumber = settings.SelectedNumbers.SelectedItems.SortAscending();

            // Generate and save a scanlist number associated with the scanlist
            ScanNumber = AddScanNumber(LegacyScanListNumberIdentifier.CdmaPilotScan, protocolCode, sessionId);

            // create and submit request
            var request = CreateRequest(protocolCode, bandToUse, channel, listNumber, settings);
            Trace(TraceEventType.Information, "Follow UE request created: [{0}]", request != null);
            // When no request can be built, the scan number is released only if allocation
            // succeeded (not -1), and the iterator ends without posting anything.
            if (request == null)
            {
                Trace(TraceEventType.Information, "Failed to follow UE Scan");
                status = new Container(54);
                if (ScanNumber != -1)
                {
                    RemoveScanNumber(ScanNumber);
                }
                yield break;
            }

            // The request is posted first; the iterator then suspends until one status message
            // arrives on the status port.
            ScanChannel.RequestPort.Post(request);
            yield return ScanChannel.RequestStatusPort.Receive(delegate(MessageStatus s)
            {
                status = new Container((short)s);
            });
        }
    }
}
