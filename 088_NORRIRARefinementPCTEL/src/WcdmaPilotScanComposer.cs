/*
 * Turns PCTEL scanner WCDMA pilot-scan messages into pilot scan results stored under zero-based
 * scan slots of the shared WcdmaPilotScanComposer base class. Two message families are handled.
 * The Mx path keys data by session id and channel (UARFCN), using a session-to-UARFCN table and a
 * UARFCN-to-slot table; both are rebuilt when a TopN request arrives and pruned on a successful
 * stop scan. The Ex path keys data by scan number, translated either by a fixed switch or by a
 * growing list. OnActivate routes each message identity to one handler, and each data handler
 * decodes, keeps the pilots that pass the validity checks, stores or clears a slot, then calls
 * Create with the message time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.Refinement.PCTEL
{
    /// <summary>
    /// The thirteen ComposerDependency identities match, one for one, the thirteen Receive branches
    /// in OnActivate; the class also carries two ComposerProducerIdentity attributes.
    /// </summary>
    [ComposerDependency((MessageIdentity)MIdentifiers.PctelStopScan)]
    [ComposerDependency((MessageIdentity)MIdentifiers.RouteStart)]
    [ComposerDependency((MessageIdentity)MIdentifiers.PctelPilotScanMessage)]
    [ComposerProducerIdentity((ProducerIdentity)36866)]
    [ComposerDependency((MessageIdentity)MIdentifiers.PctelStopScanMessage)]
    [ComposerDependency((MessageIdentity)MIdentifiers.TopNPilotRequestMessage)]
    [ComposerDependency((MessageIdentity)MIdentifiers.TopNPilotResponseMessage)]
    [ComposerDependency((MessageIdentity)MIdentifiers.PCTEL_IMMEDIATE_TOPN_PILOT_SCAN)]
    [ComposerDependency((MessageIdentity)MIdentifiers.Immediate_Pilot_Scan)]
    [ComposerProducerIdentity((ProducerIdentity)36864)]
    [ComposerDependency((MessageIdentity)MIdentifiers.PctelPilotScanDataMessage)]
    [ComposerDependency((MessageIdentity)MIdentifiers.PctelBchTopNScanMessage)]
    [ComposerDependency((MessageIdentity)MIdentifiers.PctelBchTopNDataMessage)]
    [ComposerDependency((MessageIdentity)MIdentifiers.PctelTopNPilotScanData)]
    [ComposerDependency((MessageIdentity)MIdentifiers.TOPN_PILOT_SCAN_MESSAGE)]
    public class WcdmaPilotScanComposer : NORRIRA.Refinement.Shared.WcdmaPilotScanComposer
    {
        /// <summary>
        /// A sentinel value used to represent "no scan" when looking up a ZeroBased scan index.
        /// This value is used if the MxUarfcn cannot be mapped to a ZeroBased scan index.
        /// </summary>
        private const int InvalidScanIndex = -1;

        /// <summary>
        /// Data mode codes read from Mx TopN response blocks. ProcessDataModeBlock compares
        /// DataMode against each code for equality, so although the codes are single bits, a block
        /// whose DataMode combines several bits matches no case and is ignored.
        /// </summary>
        private const ushort DataModeEcIo = 0x0001;
        private const ushort DataModeTimeOffset = 0x0004;
        private const ushort DataModeAggregatedEcIo = 0x0008;
        private const ushort DataModeDelaySpread = 0x0010;
        private const ushort DataModePschEcIo = 0x0020;
        private const ushort DataModeSschEcIo = 0x0040;
        private const ushort DataModeRakeFingerCount = 0x0100;
        private const ushort DataModeSignalToNoise = 0x0200;

        /// <summary>
        /// Mx session (scan) id to the UARFCNs scanned in that session, filled from request channel
        /// lists and from response channels seen without a request; UpdateTranslationTableForMx
        /// rebuilds the slot table from this alone.
        /// </summary>
        private readonly Dictionary<int, List<Uarfcn>> tableMxSessionIdToUarfcns;
        /// <summary>
        /// Mx UARFCN to the zero-based slot passed to the base class. Not readonly because
        /// UpdateTranslationTableForMx replaces the whole dictionary; a UARFCN that stays in some
        /// session keeps the same slot across rebuilds.
        /// </summary>
        private Dictionary<Uarfcn, int> translationTableForMxUarfcnToZeroBasedScanList;
        
        /// <summary>
        /// Ex scan numbers in order of first sight; an entry's list index is its zero-based slot.
        /// List.Remove shifts later entries down, so after a stop scan the scan numbers behind the
        /// removed one map to lower slots.
        /// </summary>
        private readonly List<int> translationTableForExScanNumberToZeroBasedScanList;
        /// <summary>
        /// Set once the fixed switch in GetScannedFrequencyOrderNumber recognizes any Ex scan
        /// number and never cleared, so from then on the list above is neither read nor extended.
        /// </summary>
        private bool useHardCodedScanNumberTableForEx;


        /// <summary>
        /// Only the collections are created here; both flags start false and the cached request
        /// starts null.
        /// </summary>
        public WcdmaPilotScanComposer()
        {
            tableMxSessionIdToUarfcns = new Dictionary<int, List<Uarfcn>>();
            translationTableForMxUarfcnToZeroBasedScanList = new Dictionary<Uarfcn, int>();
            
            translationTableForExScanNumberToZeroBasedScanList = new List<int>();
        }

        /// <summary>
        /// Holds the WCDMA TopN request seen before any route start, so the first request after
        /// route start can drop that session if no matching response came.
        /// </summary>
        private TopNPilotRequestMessage cachedTopNPilotRequestMessage;
        /// <summary>
        /// Set by the first InternalRouteStart and never reset in this class.
        /// </summary>
        private bool routeStartFound;
        /// <summary>
        /// Set when a response with the cached request's scan id arrives; read only while a cached
        /// request exists.
        /// </summary>
        private bool responseFound;

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This should be splited into two or more composers laters on!")]
        protected override IComposerTask OnActivate()
        {
            // Choice offers the base class task alongside one Receive per message identity; each
            // predicate only tests the identity, and every handler then decodes and checks the
            // protocol itself.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                
                // Mx-specific handling
                ComposerTaskBuilder.Receive<TopNPilotRequestMessage>(
                    msg => msg.IsMessage(MIdentifiers.TopNPilotRequestMessage),
                    OnPctelApiTopNPilotRequest),

                ComposerTaskBuilder.Receive<TopNPilotResponseMessage>(
                    msg => msg.IsMessage(MIdentifiers.TopNPilotResponseMessage),
                    OnPctelApiTopNPilotResponse),

                ComposerTaskBuilder.Receive<StopScanMessage>(
                    msg => msg.IsMessage(MIdentifiers.PctelStopScan),
                    OnPctelApiStopScanMessage),

                ComposerTaskBuilder.Receive<PctelImmediateTopNPilotScanMessage>(
                    msg => msg.IsMessage(MIdentifiers.PCTEL_IMMEDIATE_TOPN_PILOT_SCAN),
                    OnPctelImmediateTopNPilotScanMessage),

                ComposerTaskBuilder.Receive<PctelImmediatePilotScanMessage>(
                    msg => msg.IsMessage(MIdentifiers.Immediate_Pilot_Scan),
                    OnPctelImmediatePilotScanMessage),

                ComposerTaskBuilder.Receive<PctelPilotScanMessage>(
                    msg => msg.IsMessage(MIdentifiers.PctelPilotScanMessage),
                    OnPctelPilotScanMessage),

                ComposerTaskBuilder.Receive<PctelPilotScanDataMessage>(
                    msg => msg.IsMessage(MIdentifiers.PctelPilotScanDataMessage),
                    OnPctelPilotScanDataMessage),

                ComposerTaskBuilder.Receive<PctelBchTopNScanMessage>(
                    msg => msg.IsMessage(MIdentifiers.PctelBchTopNScanMessage),
                    OnPctelBchTopNScanMessage),

                ComposerTaskBuilder.Receive<PctelBchTopNDataMessage>(
                    msg => msg.IsMessage(MIdentifiers.PctelBchTopNDataMessage),
                    OnPctelBchTopNDataMessage),

                ComposerTaskBuilder.Receive<PctelTopNPilotScanDataMessage>(
                    msg => msg.IsMessage(MIdentifiers.PctelTopNPilotScanData),
                    OnPctelTopNPilotScanDataMessage),

                ComposerTaskBuilder.Receive<PctelTopNPilotScanMessage>(
                    msg => msg.IsMessage(MIdentifiers.TOPN_PILOT_SCAN_MESSAGE),
                    OnPctelTopNPilotScanMessage),

                ComposerTaskBuilder.Receive<PctelStopScanMessage>(
                    msg => msg.IsMessage(MIdentifiers.PctelStopScanMessage),
                    OnPctelStopScanMessage),

                ComposerTaskBuilder.Receive<InternalRouteStart>(
                    msg => msg.IsMessage(MIdentifiers.RouteStart),
                    OnInternalRouteStart)
                );
        }

        /// <inheritdoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Gives a fresh instance with empty tables and cleared flags, not a copy of this
            // instance's state.
            return new WcdmaPilotScanComposer();
        }

        /// <summary>
        /// Mx
        /// </summary>
        private void OnInternalRouteStart(InternalRouteStart routeStart)
        {
            // Only marks that a route start was seen; OnPctelApiTopNPilotRequest reads the flag to
            // decide whether to cache a request or dispose of the cached one.
            routeStartFound = true;
        }

        /// <summary>
        /// Mx
        /// </summary>
        private void OnPctelApiTopNPilotRequest(TopNPilotRequestMessage msg)
        {
            // Requests that fail decoding or carry another protocol code are ignored entirely,
            // leaving every table unchanged.
            if (msg.TryDecodeMessage()
                && (msg.Channels.ProtocolCode == (ushort)PctelProtocolCodes.WCDMA))
            {
                // After route start, the first request also disposes of a request cached before
                // route start: its session is removed only if no matching response was seen, and
                // the cache is cleared either way, so this runs once.
                if (routeStartFound)
                {
                    if (cachedTopNPilotRequestMessage != null)
                    {
                        if (!responseFound)
                        {
                            RemoveMxSessionId(cachedTopNPilotRequestMessage.ScanId);
                        }
                        cachedTopNPilotRequestMessage = null;
                    }
                }
                else
                {
                    // Before route start the latest request is cached, replacing any earlier one;
                    // the earlier one's session stays in the table.
                    cachedTopNPilotRequestMessage = msg;
                }

                // Runs in both branches: the request's channel list replaces any list stored under
                // the same scan id, and the translation table is rebuilt so every listed channel
                // has a slot before its response arrives.
                StoreMxSessionIdAndUarfcnsToZeroBased(msg.ScanId, BuildUarfcnList(msg.Channels.Channels));
            }
        }

        /// <summary>
        /// Mx, creating a list of channels scanned during a MxSession
        /// </summary>
        private static List<Uarfcn> BuildUarfcnList(IEnumerable<ChannelInfo> channels)
        {
            // Each channel id is cast to short for Uarfcn; duplicates stay in the list, and
            // UpdateTranslationTableForMx gives them a single slot.
            return channels.Select((ChannelInfo channel) => new Uarfcn((short)channel.ChannelId)).ToList();
        }

        /// <summary>
        /// Mx
        /// </summary>
        private void OnPctelApiTopNPilotResponse(TopNPilotResponseMessage msg)
        {
            // Responses that fail decoding or are not WCDMA change nothing and call no Create.
            if (msg.TryDecodeMessage() && (msg.ProtocolCode == PctelProtocolCodes.WCDMA))
            {
                // Only marks the cached pre-route request as answered; the data below is processed
                // whether or not the scan id matches.
                if (cachedTopNPilotRequestMessage != null && cachedTopNPilotRequestMessage.ScanId == msg.ScanId)
                {
                    responseFound = true;
                }

                // Handle the response data.
                for (int blockIndex = 0; blockIndex < msg.ChannelBlocks.Count; blockIndex++)
                {
                    // Each channel block is one UARFCN; its pilots form one WcdmaPilotScanData
                    // stored in that UARFCN's slot.
                    var uarfcn = new Uarfcn((short)msg.ChannelBlocks[blockIndex].Channel.ChannelId);
                    int zeroBasedScanId = LookupMxZeroBasedScanIdFromUarfcn(uarfcn);
                    // No slot means no stored session lists this channel;
                    // StoreMxScannedUarfcnWithoutKnownScanSession attaches it to this response's
                    // scan id and gives it the slot after the current maximum, e.g. 3 when slots 0
                    // to 2 exist.
                    if (zeroBasedScanId < 0)
                    {
                        // Cannot map scan number to a zero based. Store this uarfcn.
                        zeroBasedScanId = StoreMxScannedUarfcnWithoutKnownScanSession(msg.ScanId, uarfcn);
                    }

                    // The slot is cleared before the new result is added, so pilots from a
                    // previous response on this channel don't remain.
                    ClearData(zeroBasedScanId);

                    var scanResult = new WcdmaPilotScanData(uarfcn);
                    foreach (TopNPilotDataBlock pilotData in msg.ChannelBlocks[blockIndex].DataBlocks)
                    {
                        // Io comes from the channel block, so every pilot in the block shares the
                        // same total power value.
                        var scanDataItem = new WcdmaPilotScanDataItem
                        {
                            Io = new ReceivedSignalStrength(msg.ChannelBlocks[blockIndex].Io.Value, Unit.Dbm),
                            ScramblingCode = new ScramblingCode((short)pilotData.PilotId)
                        };

                        // Each data mode block fills at most one field; unknown modes and
                        // out-of-range values leave the field unset.
                        foreach (DataModeBlockItem dataBlock in pilotData.DataModeBlocks)
                        {
                            ProcessDataModeBlock(scanDataItem, dataBlock);
                        }

                        // A pilot is kept only when the item has valid data, its pilot status is
                        // OK and its data passes PctelWcdmaCommon's check against Io; rejected
                        // pilots are dropped.
                        if (scanDataItem.IsAnyScanDataFullValid() &&
                            PctelWcdmaCommon.IsDtiPilotStatusOk(pilotData.Status) &&
                            PctelWcdmaCommon.IsValidityOfScanDataOk(scanDataItem, (ushort) pilotData.PilotId, scanDataItem.Io))
                        {
                            scanResult.AddItem(scanDataItem);
                        }
                    }

                    // The channel's result is stored even when every pilot was rejected, so the
                    // slot then holds an empty result.
                    AddPilotScanWithZeroBasedScanId(zeroBasedScanId, scanResult);
                }

                // Create runs once per response, after every channel block has been stored.
                Create(msg.UtcTime);
            }
        }

        /// <summary>
        /// Lookup Zero Based ScanId from Uarfcn
        /// </summary>
        /// <param name="uarfcn">Frequency</param>
        /// <returns>Zero based scan id, -1 if not found</returns>
        private int LookupMxZeroBasedScanIdFromUarfcn(Uarfcn uarfcn)
        {
            int zeroBasedScanId;

            // On a miss TryGetValue sets zeroBasedScanId to 0, a valid slot, so the -1 sentinel is
            // written explicitly; the response handler tests for a negative value.
            if (!translationTableForMxUarfcnToZeroBasedScanList.TryGetValue(uarfcn, out zeroBasedScanId))
            {
                zeroBasedScanId = InvalidScanIndex;
            }

            return zeroBasedScanId;
        }

        /// <summary>
        /// Stores an Mx scanned Uarfcn and generates a ZeroBased.
        /// 
        /// This is done in two steps.
        /// First, the mapping from Uarfcn to ZeroBased is recorded into translationTableForMxUarfcnToZeroBasedScanList.
        /// Then, the mapping from the Uarfcn to the MxSesssion is recorded in tableMxSessionIdToUarfcns.
        /// </summary>
        /// <param name="sessionId">Mx session id</param>
        /// <param name="uarfcn">Frequency</param>
        /// <returns>'Zero based scan id'</returns>
        private int StoreMxScannedUarfcnWithoutKnownScanSession(int sessionId, Uarfcn uarfcn)
        {
            // Returns -1 if the UARFCN already has a slot; the response handler only calls this
            // after a failed lookup, so that branch is not reached from there.
            if (translationTableForMxUarfcnToZeroBasedScanList.ContainsKey(uarfcn))
            {
                return InvalidScanIndex; // already handled
            }

            // New slots continue past the highest slot in use rather than filling gaps, e.g. slots
            // {0, 1, 3} give 4, so slots freed by RemoveMxSessionId are not reused here.
            int zeroBasedScanId = translationTableForMxUarfcnToZeroBasedScanList.Any()
                ? translationTableForMxUarfcnToZeroBasedScanList.Values.Max() + 1
                : 0;
            translationTableForMxUarfcnToZeroBasedScanList.Add(uarfcn, zeroBasedScanId);

            // The UARFCN is also attached to the response's session, so a later stop scan for that
            // scan id frees its slot too; a UARFCN already listed is not added twice.
            if (tableMxSessionIdToUarfcns.ContainsKey(sessionId))
            {
                if (!tableMxSessionIdToUarfcns[sessionId].Contains(uarfcn))
                {
                    tableMxSessionIdToUarfcns[sessionId].Add(uarfcn);
                }
            }
            else
            {
                tableMxSessionIdToUarfcns.Add(sessionId, new List<Uarfcn> { uarfcn });
            }
            return zeroBasedScanId;
        }

        /// <summary>
        /// Adds or replaces the uarfcns of a session id and updates the translation table
        /// </summary>
        /// <param name="scanId">Mx Session id</param>
        /// <param name="scannedChannelUarfcns"> list of channel uarfcns</param>
        private void StoreMxSessionIdAndUarfcnsToZeroBased(int scanId, List<Uarfcn> scannedChannelUarfcns)
        {
            // An existing session's list is replaced rather than merged, so channels dropped from
            // a repeated request lose their slot in the rebuild unless another session still lists
            // them.
            if (tableMxSessionIdToUarfcns.ContainsKey(scanId))
            {
                tableMxSessionIdToUarfcns[scanId] = scannedChannelUarfcns;
            }
            else
            {
                tableMxSessionIdToUarfcns.Add(scanId, scannedChannelUarfcns);
            }
            UpdateTranslationTableForMx();
        }

        /// <summary>
        /// Update the Mx Translation Table
        /// </summary>
        private void UpdateTranslationTableForMx()
        {
            // Builds a fresh table from all sessions, so UARFCNs no longer listed by any session
            // drop out while listed ones keep their old slot.
            var newUarfcnToZeroBasedScanIndexTable = new Dictionary<Uarfcn, int>();
            // New UARFCNs get slots after the old table's highest value, even if that entry is
            // being dropped, e.g. old {10562:0, 100:1, 3020:2} with only [100, 5] left gives
            // {100:1, 5:3}.
            int newZeroBasedScanIndex = 0;
            if (translationTableForMxUarfcnToZeroBasedScanList.Any())
            {
                newZeroBasedScanIndex = translationTableForMxUarfcnToZeroBasedScanList.Values.Max() + 1;
            }

            // If you have 3 sessions a, b, c and first scan Uarfcn 10562, 100, 3020 and second scan json contains 3020, 100, 10562
            // second time there is no new frequency in the session . i.e session b
            // we can't just reset a table using this session . we need to consider 10562, 100, 3020 from table 'a  
            foreach (KeyValuePair<int, List<Uarfcn>> sessionIdAndChannelUarfcns in tableMxSessionIdToUarfcns)
            {
                // Sessions are walked in the dictionary's enumeration order; the first session
                // listing a new UARFCN decides its slot.
                List<Uarfcn> scannedChannelsUarfcn = sessionIdAndChannelUarfcns.Value;
                foreach (Uarfcn uarfcn in scannedChannelsUarfcn)
                {
                    // A UARFCN listed by several sessions gets one slot, taken on its first
                    // occurrence.
                    if (!newUarfcnToZeroBasedScanIndexTable.ContainsKey(uarfcn))
                    {
                        if (translationTableForMxUarfcnToZeroBasedScanList.TryGetValue(uarfcn, out int zeroBasedScanIndex))
                        {
                            newUarfcnToZeroBasedScanIndexTable.Add(uarfcn, zeroBasedScanIndex);
                        }
                        else
                        {
                            newUarfcnToZeroBasedScanIndexTable.Add(uarfcn, newZeroBasedScanIndex);
                            newZeroBasedScanIndex++;
                        }
                    }
                }
            }

            // The old table is read throughout the loop, so the swap must come last.
            translationTableForMxUarfcnToZeroBasedScanList = newUarfcnToZeroBasedScanIndexTable;
        }

        /// <summary>
        /// Clear sessionId and uarfcns 
        /// </summary>
        /// <param name="scanId">Session id</param>
        private void RemoveMxSessionId(int scanId)
        {
            // Cache the ZeroBased values to send Clear Data to others
            // not mapping anymore
            var zeroBasedScanIdList = new List<int>();
            // Unknown scan ids do nothing. Each UARFCN of the session is dropped from the
            // translation table even when another session also lists it; the next
            // UpdateTranslationTableForMx then gives it a new slot.
            if (tableMxSessionIdToUarfcns.TryGetValue(scanId, out List<Uarfcn> uarfcns))
            {
                foreach (Uarfcn uarfcn in uarfcns)
                {
                    if (translationTableForMxUarfcnToZeroBasedScanList.TryGetValue(uarfcn, out int zeroBasedScanId))
                    {
                        zeroBasedScanIdList.Add(zeroBasedScanId);
                        translationTableForMxUarfcnToZeroBasedScanList.Remove(uarfcn);
                    }
                }
                tableMxSessionIdToUarfcns.Remove(scanId);
            }

            // Slots are collected first and passed to the base class Remove only after both tables
            // are updated.
            foreach (int zeroBasedScanId in zeroBasedScanIdList)
            {
                Remove(zeroBasedScanId);
            }
        }

        /// <summary>
        /// Mx, process Data mode block
        /// </summary>
        private static void ProcessDataModeBlock(WcdmaPilotScanDataItem scanDataItem, DataModeBlockItem dataBlockItem)
        {
            // DataMode is compared for equality with the constants; a mode without a case falls
            // through the switch and changes nothing.
            switch (dataBlockItem.DataMode)
            {
                // Values at or below -40 leave PeakEcIo unset; others are stored 0.001 lower, e.g.
                // -12.5 becomes -12.501. The AggregatedEcIo, PschEcIo and SschEcIo cases below use
                // the same rule.
                case DataModeEcIo:
                    if (dataBlockItem.FloatValue.Value > -40)
                    {
                        scanDataItem.PeakEcIo = new EcIo(dataBlockItem.FloatValue.Value - 0.001, Unit.ChipEnergyPerTotalWideBandPower);
                    }
                    break;

                // Only raw values below 38400 are stored; the integer is cast to int for
                // TimeOffset.
                case DataModeTimeOffset:
                    if (dataBlockItem.IntegerValue.Value < 38400)
                        scanDataItem.TimeOffset = (int)dataBlockItem.IntegerValue.Value;
                    break;

                case DataModeAggregatedEcIo:
                    if (dataBlockItem.FloatValue.Value > -40)
                    {
                        scanDataItem.AggregatedEcIo = new EcIo(dataBlockItem.FloatValue.Value - 0.001, Unit.ChipEnergyPerTotalWideBandPower);
                    }
                    break;

                // A raw value of 0xFF leaves DelaySpread unset; any other value is cast to short.
                case DataModeDelaySpread:
                    if (dataBlockItem.IntegerValue.Value != 0xFF)
                        scanDataItem.DelaySpread = (short)dataBlockItem.IntegerValue.Value;
                    break;

                case DataModePschEcIo:
                    if (dataBlockItem.FloatValue.Value > -40)
                    {
                        scanDataItem.PschEcIo = new EcIo(dataBlockItem.FloatValue.Value - 0.001, Unit.ChipEnergyPerTotalWideBandPower);
                    }
                    break;

                case DataModeSschEcIo:
                    if (dataBlockItem.FloatValue.Value > -40)
                    {
                        scanDataItem.SschEcIo = new EcIo(dataBlockItem.FloatValue.Value - 0.001, Unit.ChipEnergyPerTotalWideBandPower);
                    }
                    break;

                // Same 0xFF rule as DelaySpread, cast to short for RakeFingers.
                case DataModeRakeFingerCount:
                    if (dataBlockItem.IntegerValue.Value != 0xFF)
                        scanDataItem.RakeFingers = (short)dataBlockItem.IntegerValue.Value;
                    break;

                // SIR uses a lower bound of -30 instead of the -40 used for the EcIo modes, and is
                // stored without the 0.001 offset.
                case DataModeSignalToNoise:
                    if (dataBlockItem.FloatValue.Value > -30)
                        scanDataItem.Sir = dataBlockItem.FloatValue.Value;
                    break;
            }
        }

        /// <summary>
        /// Mx
        /// </summary>
        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            // Only a stop scan reported with level_SUCCESS_STOP_SCAN drops the session and frees
            // its slots; Create then runs with the message time. Other statuses change nothing.
            if (msg.TryDecodeMessage())
            {
                if (msg.ApiStatus == ApiStatus.level_SUCCESS_STOP_SCAN)
                {
                    RemoveMxSessionId(msg.ScanId);
                    Create(msg.UtcTime);
                }
            }
        }

        #region EX HANDLING

        /// <summary>
        /// Ex
        /// </summary>
        private void OnPctelTopNPilotScanMessage(PctelTopNPilotScanMessage msg)
        {
            // The scan message only registers its scan number so later data messages map to the
            // same slot; the returned slot is discarded and Create is not called.
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                int scanNumber = msg.OptionalCORRECT.ScanNumber;
                LookupAndStoreExScanNumberToZeroBased(scanNumber);
            }
        }

        /// <summary>
        /// Ex
        /// </summary>
        private void OnPctelPilotScanMessage(PctelPilotScanMessage msg)
        {
            // Same registration as the TopN scan message; a missing OptionalCORRECT skips it.
            if (msg.TryDecodeMessage() && (msg.OptionalCORRECT != null))
            {
                int scanNumber = msg.OptionalCORRECT.ScanNumber;
                LookupAndStoreExScanNumberToZeroBased(scanNumber);
            }
        }

        /// <summary>
        /// Ex
        /// </summary>
        private void OnPctelBchTopNScanMessage(PctelBchTopNScanMessage msg)
        {
            // Same registration for BCH TopN scans, giving the scan number a list slot before any
            // data arrives.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalCORRECT != null)
                {
                    int scanNumber = msg.OptionalCORRECT.ScanNumber;
                    LookupAndStoreExScanNumberToZeroBased(scanNumber);
                }
            }
        }

        /// <summary>
        /// Ex
        /// </summary>
        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            // Unknown scan numbers are ignored without calling Create. Otherwise the number leaves
            // the list (only in list mode), the slot goes to Remove, and Create runs with the
            // message time.
            if (msg.TryDecodeMessage())
            {
                int zeroBasedScanId = LookupExScanNumberToZeroBased(msg.ScanNumber);
                if (zeroBasedScanId != InvalidScanIndex)
                {
                    RemoveExScanNumber(msg.ScanNumber);
                    Remove((zeroBasedScanId));
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Ex
        /// </summary>
        private int LookupAndStoreExScanNumberToZeroBased(int scanNumber)
        {
            // The fixed switch is always tried first. If it recognizes this number, or recognized
            // an earlier one, its result is returned, which in that mode is -1 for numbers it
            // doesn't know. Otherwise the list gives slots in order of first sight, e.g.
            // unrecognized numbers p then q get 0 then 1, and p again gets 0.
            int exScanNumberToZeroBased = GetScannedFrequencyOrderNumber((WcdmaScannerConstant)scanNumber);
            if (useHardCodedScanNumberTableForEx || exScanNumberToZeroBased != InvalidScanIndex)
            {
                // Switches this instance to the fixed table for good; numbers already in the list
                // are no longer consulted.
                useHardCodedScanNumberTableForEx = true;
            }
            else
            {
                // Not found. Search the table, and if not found, update table.
                exScanNumberToZeroBased = translationTableForExScanNumberToZeroBasedScanList.IndexOf(scanNumber);
                if (exScanNumberToZeroBased == InvalidScanIndex)
                {
                    // Appending at Count makes the new number's list index equal the returned
                    // slot.
                    exScanNumberToZeroBased = translationTableForExScanNumberToZeroBasedScanList.Count;
                    translationTableForExScanNumberToZeroBasedScanList.Add(scanNumber);
                }
            }
            return exScanNumberToZeroBased;
        }

        /// <summary>
        /// Ex, Lookup ScanNumber to ZeroBased 
        /// zero based is a internal purpose, a kind of local scanNumber
        /// to identify uarfcn and HPA band id of external wcdma scan data messages
        /// </summary>
        /// <param name="scanNumber">Individual measure number</param>
        /// <returns>Zero based scan number</returns>
        private int LookupExScanNumberToZeroBased(int scanNumber)
        {
            // Read-only counterpart of LookupAndStoreExScanNumberToZeroBased: it never appends, so
            // in list mode a scan number never registered returns -1.
            return useHardCodedScanNumberTableForEx
                ? GetScannedFrequencyOrderNumber((WcdmaScannerConstant)scanNumber)
                : translationTableForExScanNumberToZeroBasedScanList.IndexOf(scanNumber);

        }

        /// <summary>
        /// Ex
        /// </summary>
        private void RemoveExScanNumber(int scanNumber)
        {
            // In fixed-table mode nothing is stored, so nothing is removed. In list mode
            // List.Remove drops the first match and shifts later numbers' slots down by one.
            if (!useHardCodedScanNumberTableForEx)
            {
                translationTableForExScanNumberToZeroBasedScanList.Remove(scanNumber);
            }
        }
        
        #endregion

        #region WCDMA_Data_PCTEL

        /// <summary>
        /// The immediate TopN message has no scan number, so its result always goes to slot 0;
        /// Io_x100 is divided by 100, e.g. -6525 becomes -65.25 dBm.
        /// </summary>
        private void OnPctelImmediateTopNPilotScanMessage(PctelImmediateTopNPilotScanMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                if (msg.OptionalCORRECT.ProtocolScanned == PctelProtocolCodes.WCDMA)
                {
                    // Without scan data slot 0 is cleared; Create is called in both cases once the
                    // protocol is WCDMA.
                    if (null != msg.OptionalCORRECT.OptionalScanData)
                    {
                        var scanData = new WcdmaPilotScanData(new Uarfcn((short)msg.OptionalCORRECT.Channel));
                        foreach (IeDtiPilotScanDataArray.ScanDataElement scanDataEle in msg.OptionalCORRECT.OptionalScanData.ScanData)
                        {
                            var wcdmaScanData = new WcdmaPilotScanDataItem();
                            // bchReport false sends the EC_I0 value to PeakEcIo with no range
                            // check.
                            FillScanData(wcdmaScanData,
                                         new ScramblingCode((short)scanDataEle.PilotNumber),
                                         scanDataEle.dataBlock,
                                         false,
                                         msg.OptionalCORRECT.Io_x100);

                            // Same three-part filter as the Mx path; the Io for the check is
                            // recomputed from Io_x100 rather than read from the item.
                            if (wcdmaScanData.IsAnyScanDataFullValid() &&
                                PctelWcdmaCommon.IsDtiPilotStatusOk(scanDataEle.PilotStatus) &&
                                PctelWcdmaCommon.IsValidityOfScanDataOk(wcdmaScanData,
                                    scanDataEle.PilotNumber,
                                    new ReceivedSignalStrength((double)msg.OptionalCORRECT.Io_x100 / 100, Unit.Dbm)))
                            {
                                scanData.AddItem(wcdmaScanData);
                            }
                        }

                        // This message doesn't include scan number, 
                        // hence the first scan index is used.
                        AddPilotScanWithZeroBasedScanId(0, scanData);
                    }
                    else
                    {
                        ClearData(0);
                    }
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Same processing as the immediate TopN message, including the fixed slot 0 and clearing
        /// it when scan data is absent.
        /// </summary>
        private void OnPctelImmediatePilotScanMessage(PctelImmediatePilotScanMessage msg)
        {
            if (msg.TryDecodeMessage() && (msg.OptionalCORRECT != null))
            {
                if (msg.OptionalCORRECT.ProtocolScanned == PctelProtocolCodes.WCDMA)
                {
                    if (null != msg.OptionalCORRECT.OptionalScanData)
                    {
                        var scanData = new WcdmaPilotScanData(new Uarfcn((short)msg.OptionalCORRECT.Channel));
                        foreach (IeDtiPilotScanDataArray.ScanDataElement scanDataEle in msg.OptionalCORRECT.OptionalScanData.ScanData)
                        {
                            var wcdmaScanData = new WcdmaPilotScanDataItem();
                            FillScanData(wcdmaScanData,
                                         new ScramblingCode((short)scanDataEle.PilotNumber),
                                         scanDataEle.dataBlock,
                                         false,
                                         msg.OptionalCORRECT.Io_x100);

                            if (wcdmaScanData.IsAnyScanDataFullValid() &&
                                PctelWcdmaCommon.IsDtiPilotStatusOk(scanDataEle.PilotStatus) &&
                                PctelWcdmaCommon.IsValidityOfScanDataOk(wcdmaScanData,
                                    scanDataEle.PilotNumber,
                                    new ReceivedSignalStrength((double)msg.OptionalCORRECT.Io_x100 / 100, Unit.Dbm)))
                            {
                                scanData.AddItem(wcdmaScanData);
                            }
                        }
                        // This message doesn't include scan number, 
                        // hence the first scan index is used.
                        AddPilotScanWithZeroBasedScanId(0, scanData);
                    }
                    else
                    {
                        ClearData(0);
                    }
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Pilot scan data takes its slot from the scan number, registering the number on first
        /// sight; a slot of -1, only possible in fixed-table mode, drops the message without
        /// Create.
        /// </summary>
        private void OnPctelPilotScanDataMessage(PctelPilotScanDataMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.OptionalCORRECT != null) 
                    && (msg.OptionalCORRECT.ProtocolScanned == PctelProtocolCodes.WCDMA))
                {
                    int zeroBasedScanId = LookupAndStoreExScanNumberToZeroBased(msg.OptionalCORRECT.ScanNumber);
                    if (zeroBasedScanId != InvalidScanIndex)
                    {
                        if (msg.OptionalCORRECT.OptionalScanData != null)
                        {
                            // Channel is cast to short for Uarfcn; the result replaces whatever
                            // that slot held.
                            var scanData = new WcdmaPilotScanData(new Uarfcn((short) msg.OptionalCORRECT.Channel));
                            foreach (IeDtiPilotScanDataArray.ScanDataElement scanDataEle in msg.OptionalCORRECT.OptionalScanData.ScanData)
                            {
                                var wcdmaScanData = new WcdmaPilotScanDataItem();
                                FillScanData(wcdmaScanData,
                                             new ScramblingCode((short)scanDataEle.PilotNumber),
                                             scanDataEle.dataBlock,
                                             false,
                                             msg.OptionalCORRECT.Io_x100);

                                if (wcdmaScanData.IsAnyScanDataFullValid() &&
                                    PctelWcdmaCommon.IsDtiPilotStatusOk(scanDataEle.PilotStatus) &&
                                    PctelWcdmaCommon.IsValidityOfScanDataOk(wcdmaScanData,
                                        scanDataEle.PilotNumber,
                                        new ReceivedSignalStrength((double) msg.OptionalCORRECT.Io_x100 / 100, Unit.Dbm)))
                                {
                                    scanData.AddItem(wcdmaScanData);
                                }
                            }

                            AddPilotScanWithZeroBasedScanId(zeroBasedScanId, scanData);
                        }
                        else
                        {
                            // A data message without scan data clears its slot instead of leaving
                            // the previous result in place.
                            ClearData(zeroBasedScanId);
                        }
                        Create(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// BCH data needs a decoded OptionalCORRECT with the WCDMA protocol before its scan number
        /// is registered.
        /// </summary>
        private void OnPctelBchTopNDataMessage(PctelBchTopNDataMessage msg)
        {
            if (msg.TryDecodeMessage()
                && msg.OptionalCORRECT != null
                && msg.OptionalCORRECT.ProtocolScanned == PctelProtocolCodes.WCDMA)
            {
                int zeroBasedScanId = LookupAndStoreExScanNumberToZeroBased(msg.OptionalCORRECT.ScanNumber);
                if (zeroBasedScanId != InvalidScanIndex)
                {
                    IeBchTopNRspElement optionalbchTopNRspElement = msg.OptionalCORRECT.OptionalbchTopNRspElement;
                    IeBchTopNRspDataElement optionalbchTopNrspDataElement = msg.OptionalCORRECT.OptionalbchTopNRspDataElement;
                    // Both response elements and the scan data are needed. If any is missing, the
                    // slot is cleared instead.
                    if ((optionalbchTopNRspElement != null) && (optionalbchTopNrspDataElement != null)
                        && (optionalbchTopNrspDataElement.OptionalscanData != null))
                    {
                        // Io here comes from the BCH response element, and bchReport true routes
                        // EC_I0 into AggregatedEcIo with a range check.
                        IeDtiPilotScanL3DataArray scanDataArray = optionalbchTopNrspDataElement.OptionalscanData;
                        var scanData = new WcdmaPilotScanData(new Uarfcn((short) msg.OptionalCORRECT.Channel));
                        foreach (IeDtiScanL3Data scanDataEle in scanDataArray.ScanData)
                        {
                            var wcdmaScanData = new WcdmaPilotScanDataItem();
                            FillScanData(wcdmaScanData,
                                         new ScramblingCode((short) scanDataEle.PilotNumber),
                                         scanDataEle.dataBlock,
                                         true,
                                         msg.OptionalCORRECT.OptionalbchTopNRspElement.Io_x100);

                            if (wcdmaScanData.IsAnyScanDataFullValid() &&
                                PctelWcdmaCommon.IsDtiPilotStatusOk(scanDataEle.PilotStatus) &&
                                PctelWcdmaCommon.IsValidityOfScanDataOk(wcdmaScanData,
                                    scanDataEle.PilotNumber,
                                    new ReceivedSignalStrength(
                                        (double) msg.OptionalCORRECT.OptionalbchTopNRspElement.Io_x100 / 100, Unit.Dbm)))
                            {
                                scanData.AddItem(wcdmaScanData);
                            }
                        }

                        AddPilotScanWithZeroBasedScanId(zeroBasedScanId, scanData);
                    }
                    else
                    {
                        ClearData(zeroBasedScanId);
                    }

                    // Create runs whether the slot was filled or cleared.
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Same flow as pilot scan data: look up or register the scan number, fill or clear the
        /// slot, then Create; a slot of -1 drops the message.
        /// </summary>
        private void OnPctelTopNPilotScanDataMessage(PctelTopNPilotScanDataMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.OptionalCORRECT != null) 
                    && (msg.OptionalCORRECT.ProtocolScanned == PctelProtocolCodes.WCDMA))
                {
                    int zeroBasedScanId = LookupAndStoreExScanNumberToZeroBased(msg.OptionalCORRECT.ScanNumber);
                    if (zeroBasedScanId != InvalidScanIndex)
                    {
                        if (msg.OptionalCORRECT.OptionalScanData != null)
                        {
                            var scanData = new WcdmaPilotScanData(new Uarfcn((short) msg.OptionalCORRECT.Channel));
                            foreach (IeDtiPilotScanDataArray.ScanDataElement scanDataEle in msg.OptionalCORRECT.OptionalScanData.ScanData)
                            {
                                var wcdmaScanData = new WcdmaPilotScanDataItem();
                                FillScanData(wcdmaScanData,
                                             new ScramblingCode((short)scanDataEle.PilotNumber),
                                             scanDataEle.dataBlock,
                                             false,
                                             msg.OptionalCORRECT.Io_x100);

                                if (wcdmaScanData.IsAnyScanDataFullValid() &&
                                    PctelWcdmaCommon.IsDtiPilotStatusOk(scanDataEle.PilotStatus) &&
                                    PctelWcdmaCommon.IsValidityOfScanDataOk(wcdmaScanData,
                                        scanDataEle.PilotNumber,
                                        new ReceivedSignalStrength((double) msg.OptionalCORRECT.Io_x100 / 100, Unit.Dbm)))
                                {
                                    scanData.AddItem(wcdmaScanData);
                                }
                            }
                            AddPilotScanWithZeroBasedScanId(zeroBasedScanId, scanData);
                        }
                        else
                        {
                            ClearData(zeroBasedScanId);
                        }

                        Create(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Ex
        /// </summary>
        private static void FillScanData(WcdmaPilotScanDataItem scanDataItem, ScramblingCode sc, IeDtiPilotDataBlock dataBlock, bool bchReport, short iovalue)
        {
            // An invalid scrambling code leaves every field unset, Io and the code included, so
            // the caller's IsAnyScanDataFullValid check sees an empty item.
            if (sc.IsValid)
            {
                // iovalue is in hundredths, e.g. -7010 gives -70.1 dBm.
                scanDataItem.Io = new ReceivedSignalStrength((double)iovalue / 100, Unit.Dbm);
                scanDataItem.ScramblingCode = sc;

                if (dataBlock.OptionalEC_I0 != null)
                {
                    // For BCH reports the EC_I0 peak goes to AggregatedEcIo only above -3000, e.g.
                    // -2450 becomes -24.5 while -3000 is dropped; non-BCH reports store it as
                    // PeakEcIo with no limit.
                    if (bchReport)
                    {
                        int ecIo = dataBlock.OptionalEC_I0.EcIoPeak_x100;
                        if (ecIo > -3000)
                        {
                            scanDataItem.AggregatedEcIo = new EcIo((double)ecIo / 100, Unit.ChipEnergyPerTotalWideBandPower);
                        }
                    }
                    else
                    {
                        scanDataItem.PeakEcIo = new EcIo((double)dataBlock.OptionalEC_I0.EcIoPeak_x100 / 100, Unit.ChipEnergyPerTotalWideBandPower);
                    }
                }

                // Written after the EC_I0 case, so in a BCH report an AGG_EC_I0 block overrides
                // the aggregated value taken from EC_I0.
                if (dataBlock.OptionalAGG_EC_I0 != null)
                {
                    scanDataItem.AggregatedEcIo = new EcIo((double)dataBlock.OptionalAGG_EC_I0.Agg_EcIo_x100 / 100, Unit.ChipEnergyPerTotalWideBandPower);
                }

                if (dataBlock.OptionalESS_I0 != null)
                {
                    // The raw value plus 8 is stored with no range check, e.g. -20 becomes -12;
                    // PschEcIo below uses the same rule.
                    scanDataItem.SschEcIo = new EcIo(dataBlock.OptionalESS_I0.EssIo_xMinus8 + 8, Unit.ChipEnergyPerTotalWideBandPower);
                }

                if (dataBlock.OptionalEPS_I0 != null)
                {
                    scanDataItem.PschEcIo = new EcIo(dataBlock.OptionalEPS_I0.EpsIo_xMinus8 + 8, Unit.ChipEnergyPerTotalWideBandPower);
                }

                // Unlike the Mx path, time offset, delay spread and rake finger count are copied
                // without range or 0xFF checks.
                if (dataBlock.OptionalWCDMA_TO != null)
                {
                    scanDataItem.TimeOffset = (int)dataBlock.OptionalWCDMA_TO.TimeOffset;
                }

                if (dataBlock.OptionalDS != null)
                {
                    scanDataItem.DelaySpread = (short)dataBlock.OptionalDS.DelaySpread;
                }

                if (dataBlock.OptionalRAKE_FING_COUNT != null)
                {
                    scanDataItem.RakeFingers = (short)dataBlock.OptionalRAKE_FING_COUNT.RakeFingerCount;
                }

                if (dataBlock.OptionalSIR != null)
                {
                    // SIR_x100 is divided by 100, e.g. 1234 becomes 12.34, with no lower bound.
                    scanDataItem.Sir = (double)dataBlock.OptionalSIR.SIR_x100 / 100;
                }
            }
        }

        /// <summary>
        /// Ex
        /// </summary>
        private static int GetScannedFrequencyOrderNumber(WcdmaScannerConstant value)
        {
            // Five constants share slot 0, the second to twelfth frequency constants take slots 1
            // to 11, and anything else gives -1.
            switch (value)
            {
                case WcdmaScannerConstant.SCANLIST_SPECTRUM:
                case WcdmaScannerConstant.SCANLIST_RSSI:
                case WcdmaScannerConstant.SCANLIST_TIMESLOT:
                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_FIRSTFREQ:
                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_RENDALOR_SCANNER:
                    return 0;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_SECFREQ:
                    return 1;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_THIRDFREQ:
                    return 2;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_FOURTHFREQ:
                    return 3;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_FIFTHFREQ:
                    return 4;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_SIXTHFREQ:
                    return 5;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_SEVENTHFREQ:
                    return 6;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_EIGTHFREQ:
                    return 7;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_NINETHFREQ:
                    return 8;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_TENTHFREQ:
                    return 9;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_ELEVENTHFREQ:
                    return 10;

                case WcdmaScannerConstant.SCANLIST_PILOT_TOPN_TWELFTHFREQ:
                    return 11;

                // Callers cast any int scan number to the enum, so every value not named above
                // lands here.
                default:
                    return InvalidScanIndex;
            }
        }
        
        #endregion

    }
}
