/*
 * Turns decoded PCTEL CDMA/EV-DO pilot scan messages into per-scan channel data for the shared
 * composer base class. The top-N and list scan handlers decode a message and keep only pilots that
 * pass the status, PN range and signal checks. They may then remap the pilots' PNs, wrap them in a
 * ChannelData, pass it to AddPilotScan under the scan number, and call Create with the message
 * time. A pilot increment settings message sets the two nullable fields the scan handlers read.
 * Remapping happens only when both fields are set, so settings must arrive before the scans they
 * should affect.
 */
namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Domain.Refinement;
    using Decoder.Messages.Pctel;
    using IdentityRepository;
    using Decoder.Framework.MessageIdentification;
    using Business;
    using DataModel;
    using Decoder.Messages.Internal;
    using Refinement.Composer;
    using Refinement.Shared;
    using Refinement.Utility.CdmaScanning;

    /// <summary>
    /// The dependency attributes list the same four message identities that OnActivate filters on.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.CdmaEvdoPilotScanComposer)]
    [ComposerDependency(MessageIdentity.PctelTopNPilotScanData)]
    [ComposerDependency(MessageIdentity.PctelPilotScanDataMessage)]
    [ComposerDependency(MessageIdentity.PctelStopScanMessage)]
    [ComposerDependency(MessageIdentity.CDMA_PILOT_INCREMENT_SETTINGS)]
    public class CdmaEvdoPilotScanComposer : Shared.CdmaEvdoPilotScanComposer
    {
        /// <summary>
        /// Marks a pilot number outside the valid 0..511 range; it is also the upper bound of the
        /// compensation loop and the value GetNextPilotRangeStart returns to end that loop.
        /// </summary>
        private const int InvalidPilotNumber = 512;
        /// <summary>
        /// A delay with this value is left unchanged when FindStrongestValidScanDataInPilotRange
        /// shifts delays.
        /// </summary>
        private const int InvalidPilotDelay = 32767;

        /// <summary>
        /// the pilot number increment value set in UI Settings
        /// </summary>
        private ushort? pilotNumberIncrement;
        /// <summary>
        /// the start pilot value set in UI Settings
        /// </summary>
        private ushort? startPilot;

        private enum CompensationAlgorithm
        {
            /// <summary>
            /// compensate from the PCTEL PN by referring to startPilot number in the UI setting when PCTEL scan top N
            /// </summary>
            CompensateTopN = 0,
            /// <summary>
            /// compensate from the PCTEL's scan list PN by referring to the increment set in the UI setting when PCTEL scan in the neighbor list and none neighbor list
            /// </summary>
            CompensateListScan
        }

        /// <summary>
        /// Combines the base task with four receivers; each handler runs only for a message whose
        /// identity matches its filter.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<PctelTopNPilotScanDataMessage>(
                                msg => msg.IsMessage(MessageIdentity.PctelTopNPilotScanData),
                                OnPctelTopNPilotScanDataMessage
                            ),
                    ComposerTaskBuilder.Receive<PctelPilotScanDataMessage>(
                                msg => msg.IsMessage(MessageIdentity.PctelPilotScanDataMessage),
                                OnPctelPilotScanDataMessage
                            ),
                    ComposerTaskBuilder.Receive<PctelStopScanMessage>(
                                msg => msg.IsMessage(MessageIdentity.PctelStopScanMessage),
                                OnPctelStopScanMessage
                            ),
                    ComposerTaskBuilder.Receive<InternalProtocolCdmaPilotIncrementSettings>(
                                msg => msg.IsMessage(MessageIdentity.CDMA_PILOT_INCREMENT_SETTINGS),
                                OnInternalProtocolCdmaPilotIncrementSettings
                        )
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with both settings fields null, so no PN compensation
            // applies until a settings message is handled.
            return new CdmaEvdoPilotScanComposer();
        }

        /// <summary>
        /// Passes a pilot that has a valid Ec/Io, or that lacks one but still carries a delay or
        /// delay spread.
        /// </summary>
        private static bool IsAnyScanDataFullValid(PilotData pilotData)
        {
            // pilot's delay or delay spread (without ECI0 definitely as an invalid scan data)
            return pilotData.EcIo.IsValid ||
                   pilotData.Delay != null ||
                   pilotData.DelaySpread != null;
        }

        /// <summary>
        /// Only a status of exactly zero is accepted; every other value drops the pilot.
        /// </summary>
        private static bool IsDtiPilotStatusOk(uint pilotStatus)
        {
            return pilotStatus == 0;
        }

        /// <summary>
        /// Rejects PN 512 and above, and rejects pilots whose Ec/Io or Io is invalid.
        /// </summary>
        private static bool IsValidityOfScanDataOk(PilotData pilotData, ushort pilotId, ReceivedSignalStrength io)
        {
            if (pilotId > 511)
            {
                return false; //invalid pilot number
            }

            if (!pilotData.EcIo.IsValid || !io.IsValid)
            {
                return false;
            }

            double? ecIo = pilotData.EcIo.ToDouble(Unit.decibels);
            double? scannerIo = io.ToDouble(Unit.dBm);

            // Rejects a pilot when Io in dBm plus Ec/Io in dB is above zero. For example, Io -60
            // dBm with Ec/Io -10 dB gives -70, so the pilot is kept. If either conversion yields
            // null, the comparison is false and the pilot is kept.
            return !((scannerIo + ecIo) > 0);
        }

        /// <summary>
        /// To compensate pilot increment effect for PCTEL TurboLink device when PN increment is set a value except 1.
        /// Scan Top N doesn't increment PN, so we have to configure the start pilot from UI in order to compensate the PN
        /// Scan Neighbor and Scan Neighbor none neighbor increment PN automatically by 1, so we still have to configure the scan pilot increment value from UI to compensate the PN
        /// Under the situation that there are coflicts between scan data PN's range, the algorithm increments/decrement PN only by 1 in order to avoid losing available scan data.
        /// </summary>
        /// <param name="pilotList">all pilots has to be compensated.</param>
        private static void CompensateScanDataForPnIncrement(List<PilotData> pilotList, CompensationAlgorithm algorithm, ushort? pilotNumberIncrement, ushort? startPilot)
        {
            // Leaves the list untouched when no increment is configured; without a start pilot the
            // list is also returned unchanged.
            if (!pilotNumberIncrement.HasValue)
            {
                return;
            }

            if (startPilot.HasValue)
            {
                // The input list is cleared and rebuilt below, so the ranges are searched on the
                // Clone results, which are sorted by PN and reduced to one pilot per PN.
                List<PilotData> originalPilotList = pilotList.Select(pilot => pilot.Clone()).ToList();
                originalPilotList.Sort(CompareCpichDataByPilotPn);
                originalPilotList = originalPilotList.Distinct(new EqualByPnComparer()).ToList(); // removes duplicate pilots

                pilotList.Clear();
                // Each pass takes the range [rangeStart, rangeStart + increment) and keeps at most
                // one pilot for it, relabelled with rangeStart. Top-N example: start 2, increment
                // 3, pilots 2, 4, 6. Range [2,5) keeps the stronger of 2 and 4 as PN 2, and range
                // [5,8) keeps pilot 6 as PN 5.
                int rangeStart = GetFirstPilotRangeStart(algorithm, startPilot.Value, originalPilotList);
                int orgIndex = 0;
                // Ends when every sorted pilot has been used or the range start reaches 512. The
                // range start is advanced after each search.
                while (rangeStart < InvalidPilotNumber && orgIndex < originalPilotList.Count)
                {
                    // orgIndex is advanced past every pilot matched in the range, so the next
                    // range continues from the first unconsumed sorted pilot.
                    PilotData strongest = FindStrongestValidScanDataInPilotRange(originalPilotList, ref orgIndex, rangeStart, rangeStart + pilotNumberIncrement.Value);
                    if (strongest != null && IsAnyScanDataFullValid(strongest))
                    {
                        if (strongest.PilotPn != InvalidPilotNumber)
                        {
                            strongest.PilotPn = rangeStart;
                            pilotList.Add(strongest);
                        }
                    }
                    rangeStart = GetNextPilotRangeStart(algorithm, rangeStart, pilotNumberIncrement.Value,
                                                        originalPilotList, orgIndex);
                }
            }
        }

        /// <summary>
        /// Orders pilots by ascending PN, which FindStrongestValidScanDataInPilotRange relies on
        /// when it walks PNs and the list in step.
        /// </summary>
        private static int CompareCpichDataByPilotPn(PilotData pd1, PilotData pd2)
        {
            return pd1.PilotPn.CompareTo(pd2.PilotPn);
        }

        /// <summary>
        /// For list scans the first range starts at the lowest pilot PN, and for top-N at the
        /// configured start pilot. Any other case returns 0, and an empty list ends the loop at
        /// once.
        /// </summary>
        private static int GetFirstPilotRangeStart(CompensationAlgorithm algorithm, int startPn, List<PilotData> pilotList)
        {
            if (algorithm == CompensationAlgorithm.CompensateListScan && pilotList.Count > 0 && pilotList[0].PilotPn != InvalidPilotNumber)
            {
                return pilotList[0].PilotPn;
            }
            else if (algorithm == CompensationAlgorithm.CompensateTopN)
            {
                return startPn;
            }

            return 0;
        }

        /// <summary>
        /// List scans jump to the PN of the next unconsumed pilot, skipping empty ranges. List
        /// example with increment 3 and pilots 4, 5, 9: [4,7) keeps the stronger of 4 and 5 as PN
        /// 4, then [9,12) keeps 9. Top-N steps by the increment.
        /// </summary>
        private static int GetNextPilotRangeStart(CompensationAlgorithm algorithm, int currentPn, ushort pilotNumberIncrement, List<PilotData> pilotList, int index)
        {
            if (algorithm == CompensationAlgorithm.CompensateListScan && index < pilotList.Count && pilotList[index].PilotPn != InvalidPilotNumber)
            {
                return pilotList[index].PilotPn;
            }
            else if (algorithm == CompensationAlgorithm.CompensateTopN)
            {
                return currentPn + pilotNumberIncrement;
            }

            return InvalidPilotNumber;
        }

        /// <summary>
        /// Steps pn from startPn and compares it with the pilot at index; because the list is
        /// sorted and has no duplicate PNs, each matching pn consumes exactly one pilot. A pilot
        /// whose PN is below startPn is never matched and leaves index unchanged.
        /// </summary>
        private static PilotData FindStrongestValidScanDataInPilotRange(List<PilotData> originalPilotList, ref int index, int startPn, int endPn)
        {
            PilotData strongest = null;
            for (int pn = startPn; pn < endPn && index < originalPilotList.Count; pn++)
            {
                PilotData cur = originalPilotList[index];
                if (cur.PilotPn != pn)
                {
                    continue;
                }
                if (strongest == null)
                {
                    strongest = cur;
                    if (strongest.Delay != null && strongest.Delay.Value != InvalidPilotDelay)
                    {
                        // The delay grows by 64 for each PN step between the pilot and the range
                        // start. For example, start 8, pilot PN 10 and delay 5 give 5 + 128 = 133.
                        strongest.Delay = (short)(strongest.Delay.Value + 64 * (pn - startPn));
                    }
                }
                else
                {
                    double? curEcIo = cur.EcIo.ToDouble(Unit.decibels);
                    double? strongestEcIo = strongest.EcIo.ToDouble(Unit.decibels);
                    // A later pilot replaces the current one only when both Ec/Io values are
                    // non-null and its value is strictly higher, so ties keep the earlier, lower
                    // PN.
                    if (curEcIo > strongestEcIo && curEcIo != null && strongestEcIo != null)
                    {
                        strongest = cur;
                        if (strongest.Delay != null && strongest.Delay.Value != InvalidPilotDelay)
                        {
                            strongest.Delay = (short)(strongest.Delay.Value + 64 * (pn - startPn));
                        }
                    }
                }

                index++;
            }

            return strongest;
        }

        #region class EqualByPnComparer

        /// <summary>
        /// Treats pilots as equal when their PNs match, so Distinct keeps a single pilot per PN.
        /// Two nulls are equal, and null never equals a non-null pilot.
        /// </summary>
        private class EqualByPnComparer : IEqualityComparer<PilotData>
        {
            public bool Equals(PilotData x, PilotData y)
            {
                if (ReferenceEquals(x, y))
                {
                    return true;
                }
                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                {
                    return false;
                }

                return x.PilotPn == y.PilotPn;
            }

            /// <summary>
            /// Null hashes to 0; otherwise the hash comes from the PN alone, which keeps it
            /// consistent with Equals.
            /// </summary>
            public int GetHashCode(PilotData product)
            {
                if (ReferenceEquals(product, null))
                {
                    return 0;
                }
                int hashProductPn = product.PilotPn;

                return hashProductPn.GetHashCode();
            }
        }

        #endregion

        /// <summary>
        /// When decoding fails, both settings keep their previous values.
        /// </summary>
        private void OnInternalProtocolCdmaPilotIncrementSettings(InternalProtocolCdmaPilotIncrementSettings msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An empty-settings message clears only the increment; startPilot stays set, but
                // the scan handlers then skip compensation because they require both values.
                if (msg.MsgContent.OptionalEmpty != null)
                {
                    pilotNumberIncrement = null;
                    return;
                }

                if (msg.MsgContent.OptionalData != null)
                {
                    pilotNumberIncrement = msg.MsgContent.OptionalData.PilotIncrement;
                    startPilot = msg.MsgContent.OptionalData.StartPilot;
                }
            }
        }

        /// <summary>
        /// Handles top-N scans: CORRECT content with a CDMA protocol and scan data is required,
        /// otherwise the method returns without calling Create.
        /// </summary>
        private void OnPctelTopNPilotScanDataMessage(PctelTopNPilotScanDataMessage msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
            {
                return;
            }

            if (!msg.OptionalCORRECT.ProtocolScanned.IsCdma())
            {
                return;
            }

            if (msg.OptionalCORRECT.OptionalScanData == null)
            {
                return;
            }

            IeDtiPilotScanDataArray dtiPilotScanDataArray = msg.OptionalCORRECT.OptionalScanData;

            // A new PilotData is created after every item, so each entry added to the list is a
            // separate object.
            var pilotData = new PilotData();
            var pilotList = new List<PilotData>();
            foreach (var item in dtiPilotScanDataArray.ScanData)
            {
                // For PN 512 the fields are not filled; such an item is still dropped by
                // IsValidityOfScanDataOk, which rejects PNs above 511.
                if (item.PilotNumber != InvalidPilotNumber)
                {
                    pilotData.EcIo = item.dataBlock.OptionalEcIoPeak;
                    if (item.dataBlock.OptionalCDMA_PILOT_DELAY != null)
                    {
                        pilotData.Delay = item.dataBlock.OptionalCDMA_PILOT_DELAY.PilotDelay;
                    }
                    if (item.dataBlock.OptionalDS != null)
                    {
                        pilotData.DelaySpread = item.dataBlock.OptionalDS.DelaySpread;
                    }
                }
                if (IsAnyScanDataFullValid(pilotData)
                    && IsDtiPilotStatusOk(item.PilotStatus)
                    && IsValidityOfScanDataOk(pilotData, item.PilotNumber, msg.Io))
                {
                    // Here the PN is assigned only after the checks pass. The list scan handler
                    // assigns it before them.
                    pilotData.PilotPn = item.PilotNumber;
                    pilotList.Add(pilotData);
                }
                pilotData = new PilotData();
            }

            if (pilotList.Count > 0)
            {
                if (pilotNumberIncrement.HasValue && startPilot.HasValue)
                {
                    // Top-N ranges are anchored at startPilot and step by the increment.
                    CompensateScanDataForPnIncrement(pilotList, CompensationAlgorithm.CompensateTopN, pilotNumberIncrement, startPilot);
                }

                // The channel is narrowed to short for CdmaChannelNumber.
                var channelNumber = new CdmaChannelNumber((short)msg.OptionalCORRECT.Channel);
                var channelData = new ChannelData(channelNumber,
                                                  msg.Io,
                                                  pilotList,
                                                  NORRIRA.Refinement.PCTEL.Internal.PctelConversionHelper.ConvertToBandClass(msg.OptionalCORRECT.BandUsed));
                AddPilotScan(msg.OptionalCORRECT.ScanNumber, channelData);
            }
            // Create runs for every decoded CDMA message with scan data, even when no pilot passed
            // the checks and nothing was added.
            Create(msg.UtcTime);
        }

        /// <summary>
        /// Handles list scans with the same flow as the top-N handler. Here Ec/Io, aggregated Ec/Io
        /// and Io arrive scaled by 100 and are divided back; for example, -1250 becomes -12.5 dB.
        /// </summary>
        private void OnPctelPilotScanDataMessage(PctelPilotScanDataMessage msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
            {
                return;
            }

            if (!msg.OptionalCORRECT.ProtocolScanned.IsCdma())
            {
                return;
            }

            if (msg.OptionalCORRECT.OptionalScanData == null)
            {
                return;
            }

            IeDtiPilotScanDataArray dtiPilotScanDataArray = msg.OptionalCORRECT.OptionalScanData;

            PilotData pilotData = new PilotData();
            var pilotList = new List<PilotData>();
            foreach (var item in dtiPilotScanDataArray.ScanData)
            {
                if (item.PilotNumber != InvalidPilotNumber)
                {
                    pilotData.PilotPn = item.PilotNumber;
                    if (item.dataBlock.OptionalEC_I0 != null)
                    {
                        pilotData.EcIo = new EcIo(item.dataBlock.OptionalEC_I0.EcIoPeak_x100 / 100.0, Unit.decibels);
                    }
                    if (item.dataBlock.OptionalCDMA_PILOT_DELAY != null)
                    {
                        pilotData.Delay = item.dataBlock.OptionalCDMA_PILOT_DELAY.PilotDelay;
                    }
                    if (item.dataBlock.OptionalDS != null)
                    {
                        pilotData.DelaySpread = item.dataBlock.OptionalDS.DelaySpread;
                    }
                    if (item.dataBlock.OptionalAGG_EC_I0 != null)
                    {
                        pilotData.AggregatedEcIo = new EcIo(item.dataBlock.OptionalAGG_EC_I0.Agg_EcIo_x100 / 100.0, Unit.decibels);
                    }
                }

                if (IsAnyScanDataFullValid(pilotData) &&
                    IsDtiPilotStatusOk(item.PilotStatus) &&
                    IsValidityOfScanDataOk(pilotData, item.PilotNumber, new ReceivedSignalStrength(msg.OptionalCORRECT.Io_x100 / 100.0, Unit.dBm)))
                {
                    pilotList.Add(pilotData);
                }
                pilotData = new PilotData();
            }

            if (pilotList.Count > 0)
            {
                if (pilotNumberIncrement.HasValue && startPilot.HasValue)
                {
                    // List scan ranges start at each next pilot's own PN, so a pilot's PN changes
                    // only when a weaker neighbour within the increment is merged into it.
                    CompensateScanDataForPnIncrement(pilotList, CompensationAlgorithm.CompensateListScan, pilotNumberIncrement, startPilot);
                }

                var channelNumber = new CdmaChannelNumber((short)msg.OptionalCORRECT.Channel);
                var channelData = new ChannelData(channelNumber,
                                                  new ReceivedSignalStrength(msg.OptionalCORRECT.Io_x100 / 100.0, Unit.dBm),
                                                  pilotList,
                                                  NORRIRA.Refinement.PCTEL.Internal.PctelConversionHelper.ConvertToBandClass(msg.OptionalCORRECT.BandUsed));
                AddPilotScan(msg.OptionalCORRECT.ScanNumber, channelData);
            }

            Create(msg.UtcTime);
        }

        /// <summary>
        /// Only a decoded stop message with an Ok status removes data; any other message returns
        /// before Create.
        /// </summary>
        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            if (msg.Status != PctelStatus.Ok)
            {
                return;
            }

            //this causes deletion of previously saved top N information for the given scan number 
            Remove(msg.ScanNumber);

            Create(msg.UtcTime);
        }

    }

}
