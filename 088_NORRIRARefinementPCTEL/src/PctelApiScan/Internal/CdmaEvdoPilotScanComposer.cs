using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Common;
using NORRIRA.Refinement.PCTEL.Internal;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Utility.CdmaScanning;
using IS = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Internal
{
    /// <summary>
    /// Represents the composer that produces the complete cdma pilot scan data
    /// and scan information.
    /// </summary>
    [ComposerDependency(MessageIdentity.PctelTopNPilotResponse)]
    [ComposerDependency(MessageIdentity.PctelStopScan)]
    [ComposerDependency(MessageIdentity.CDMA_PILOT_INCREMENT_SETTINGS)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRAIdleQualcommComposerCdmaEvdoCompletePilotScan)]
    public class CdmaEvdoPilotScanComposer : IS.CdmaEvdoPilotScanComposer
    {
        #region Private member   

        /// <summary>
        /// Represents the pilot pn that marks a pilot outside the valid pn range.
        /// </summary>
        private const Int32 PilotPnOutOfRange = 512;

        /// <summary>
        /// Represents the lowest pilot pn.
        /// </summary>
        private const Int32 PilotPnMinimum = 0;

        /// <summary>
        /// Represents the invalid delay value.
        /// </summary>
        private const Int16 DelayInvalid = 32767;

        /// <summary>
        /// Represents the delay increment per pilot pn.
        /// </summary>
        private const Int32 DelayIncrementPerPn = 64;

        /// <summary>
        /// Represents the invalid ec/io limit.
        /// </summary>
        private const Double EcIoInvalid = -40.0;

        /// <summary>
        /// Represents the ec/io increment step.
        /// </summary>
        private const Double EcIoIncrementStep = 0.001;

        /// <summary>
        /// Represents the invalid delay spread value.
        /// </summary>
        private const Byte DelaySpreadInvalid = 255;

        /// <summary>
        /// Represents the pn increment.
        /// </summary>
        private UInt16? pilotNumberIncrement;

        /// <summary>
        /// Represents the start pilot.
        /// </summary>
        private UInt16? startPilot;

        #endregion

        /// <summary>
        /// When being overridden in a derived class, allows the extended tasks used to compose information to be defined.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            var baseTasks = new[]
            {
                BaseComposerTask,
                
                // PCTELAPI
                ComposerTaskBuilder.Receive<TopNPilotResponseMessage>(msg => msg.IsMessage(MessageIdentity.PctelTopNPilotResponse), OnPctelApiTopNPilotResponse),
                ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(MessageIdentity.PctelStopScan), OnPctelApiStopScanMessage),
                ComposerTaskBuilder.Receive<InternalProtocolCdmaPilotIncrementSettings>(msg => msg.IsMessage(MessageIdentity.CDMA_PILOT_INCREMENT_SETTINGS), OnInternalProtocolCdmaPilotIncrementSettings)
            };

            return ComposerTaskBuilder.Choice(baseTasks);
        }

        /// <summary>
        /// Creates a default instance of the composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoPilotScanComposer();
        }

        /// <summary>
        /// Represents the possible compensation algorithm.
        /// </summary>
        private enum CompensationAlgorithm
        {
            /// <summary>
            /// Compensate top n scanned channel.
            /// </summary>
            CompensateTopN,
            /// <summary>
            /// Compensate list scanned channel.
            /// </summary>
            CompensateListScan
        }

        /// <summary>
        /// Represents the individual pilot scan data compensating algorithm.
        /// </summary>
        /// <param name="pilotList"> The list of scanned pilot. </param>
        /// <param name="algorithm"> The compensation algorithm. </param>
        /// <param name="pilotNumberIncrement"> The pilot number increment. </param>
        /// <param name="startPilot"> The start pilot number. </param>
        private static void CompensateScanDataForPnIncrement(List<PilotData> pilotList, CompensationAlgorithm algorithm, UInt16? pilotNumberIncrement, UInt16? startPilot)
        {
            Int32 i;
            if (pilotNumberIncrement.HasValue == false ||
                startPilot.HasValue == false)
            {
                return;
            }

            var originalPilotList = pilotList.Select(pilot => pilot.Clone()).ToList();
            originalPilotList.Sort(CompareCpichDataByPilotPn);
            // Distinct keeps the first pilot seen for each PN. Because List.Sort is not stable,
            // which of several same-PN pilots survives does not depend on their arrival order.
            originalPilotList = originalPilotList.Distinct(new EqualByPnComparer()).ToList();
            // The caller's list is emptied and refilled in place, so when no range yields a valid
            // pilot it ends up empty. On the early return above, it is left untouched.
            pilotList.Clear();

            var currentPn = GetFirstPilotRangeStart(algorithm, startPilot.Value, originalPilotList);
            var firstRange = true;

            // The index i is advanced only inside FindStrongestValidScanDataInPilotRange through
            // the ref parameter. The loop ends when every pilot has been consumed or the range
            // start reaches PN 512.
            for (i = 0; i < originalPilotList.Count;)
            {
                // Valid pilot PNs are 0 to 511, so any range starting at 512 or beyond holds no
                // pilot.
                if (currentPn >= PilotPnOutOfRange)
                {
                    break;
                }

                // For top-N, the range start moves forward by one increment before each search
                // after the first.
                // For list scan, it jumps to the PN of the next unconsumed pilot, and 512 ends the
                // loop.
                if (algorithm != CompensationAlgorithm.CompensateTopN || firstRange == false)
                {
                    currentPn = GetNextPilotRangeStart(algorithm, currentPn, pilotNumberIncrement.Value, originalPilotList, i);
                }

                firstRange = false;

                var strongestScanData = FindStrongestValidScanDataInPilotRange(originalPilotList, ref i,
                    currentPn, currentPn + pilotNumberIncrement.Value);

                if (strongestScanData == null ||
                    PctelCdmaCommon.IsAnyScanDataFullValid(strongestScanData) == false)
                {
                    continue;
                }

                if (strongestScanData.PilotPn != PilotPnOutOfRange)
                {
                    // Each range collapses into a single entry labelled with the range's start PN.
                    strongestScanData.PilotPn = currentPn;
                    pilotList.Add(strongestScanData);
                }
            }
        }

        /// <summary>
        /// Represents the comparison for sorting.
        /// </summary>
        /// <param name="pd1"> The parameter one. </param>
        /// <param name="pd2"> The parameter two. </param>
        private static Int32 CompareCpichDataByPilotPn(PilotData pd1, PilotData pd2)
        {
            return pd1.PilotPn.CompareTo(pd2.PilotPn);
        }

        /// <summary>
        /// Gets the first pilot range start value.
        /// </summary>
        /// <param name="algorithm"> The compensation algorithm. </param>
        /// <param name="startPn"> The start pn. </param>
        /// <param name="pilotList"> The list of scanned pilot. </param>
        private static Int32 GetFirstPilotRangeStart(CompensationAlgorithm algorithm, Int32 startPn, List<PilotData> pilotList)
        {
            // For list scan, the first range starts at the lowest scanned PN unless that entry
            // carries the out-of-range marker, in which case it falls through to PN 0.
            if (algorithm == CompensationAlgorithm.CompensateListScan &&
                pilotList.Count > 0)
            {
                if (pilotList[0].PilotPn == PilotPnOutOfRange)
                {
                    // Do nothing as the pilot is marked to remove.
                }
                else
                {
                    return pilotList[0].PilotPn;
                }
            }

            if (algorithm == CompensationAlgorithm.CompensateTopN)
            {
                return startPn;
            }

            return PilotPnMinimum;
        }

        /// <summary>
        /// Gets the next pilot range start value.
        /// </summary>
        /// <param name="algorithm"> The compensation algorithm. </param>
        /// <param name="pilotNumberIncrement"> The given pn increment. </param>
        /// <param name="currentPn"> The current pn. </param>
        /// <param name="pilotList"> The list of scanned pilot. </param>
        /// <param name="index"> The index of pilot list. </param>
        private static Int32 GetNextPilotRangeStart(CompensationAlgorithm algorithm, Int32 currentPn, UInt16 pilotNumberIncrement, List<PilotData> pilotList, Int32 index)
        {
            if (algorithm == CompensationAlgorithm.CompensateListScan)
            {
                if (index < pilotList.Count &&
                    pilotList[index].PilotPn != PilotPnOutOfRange)
                {
                    return pilotList[index].PilotPn;
                }
            }

            if (algorithm == CompensationAlgorithm.CompensateTopN)
            {
                return (currentPn + pilotNumberIncrement);
            }

            return PilotPnOutOfRange;
        }

        /// <summary>
        /// Gets the strongest valid scan data in pilot range.
        /// </summary>
        /// <param name="originalPilotList"> The list of original scanned pilot. </param>
        /// <param name="index"> The index of pilot list. </param>
        /// <param name="startPn"> The start pn of the range. </param>
        /// <param name="endPn"> The end pn of the range, exclusive. </param>
        private static PilotData FindStrongestValidScanDataInPilotRange(IReadOnlyList<PilotData> originalPilotList, ref Int32 index, Int32 startPn, Int32 endPn)
        {
            PilotData scanData = null;
            
            // This walk needs the list sorted by PN with no duplicate PNs, since index advances
            // only when the current pilot's PN equals k. A pilot whose PN is below startPn is
            // never consumed here, so the caller's loop moves on to the next range without
            // advancing.
            for (var k = startPn; ; ++k)
            {
                if (k >= endPn)
                {
                    return scanData;
                }

                if (index >= originalPilotList.Count)
                {
                    return scanData;
                }
            
                var pilotData = originalPilotList[index];

                if (pilotData.PilotPn == k)
                {
                    // The comparison is strict, so on equal Ec/Io the lower-PN pilot already
                    // chosen is kept.
                    if ((scanData == null) || 
                        (scanData.EcIo.ToDouble(Unit.Db) < pilotData.EcIo.ToDouble(Unit.Db)))
                    {
                        scanData = pilotData;
                        var scanDataDelay = pilotData.Delay;

                        if (scanDataDelay.HasValue &&
                            pilotData.Delay != DelayInvalid)
                        {                            
                            scanData.Delay = (Int16)(pilotData.Delay.Value + (DelayIncrementPerPn * (k - startPn)));
                        }
                    }

                    index++;
                }
            }
        }

        /// <summary>
        /// Represents the equal comparer which compare by pilot pn.
        /// </summary>
        private class EqualByPnComparer : IEqualityComparer<PilotData>
        {
            /// <summary>
            /// Represents the comparison of pilot by pn.
            /// </summary>
            /// <param name="x"> The parameter one. </param>
            /// <param name="y"> The parameter two. </param>
            public Boolean Equals(PilotData x, PilotData y)
            {
                // Equality and the hash both depend on the PN alone, which keeps them consistent
                // for Distinct. A null is equal only to another null.
                if (object.ReferenceEquals(x, y))
                {
                    return (true);
                }

                if (object.ReferenceEquals(x, null) || object.ReferenceEquals(y, null))
                {
                    return (false);
                }

                return (x.PilotPn == y.PilotPn);
            }

            /// <summary>
            /// Represents the hash code.
            /// </summary>
            /// <param name="product"> The pilot. </param>
            public Int32 GetHashCode(PilotData product)
            {
                if (object.ReferenceEquals(product, null))
                {
                    return (0);
                }

                return (product.PilotPn.GetHashCode());
            }
        }

        /// <summary>
        /// Handles received internal cdmapilot increment setting message.
        /// </summary>
        /// <param name="msg"> The message. </param>
        private void OnInternalProtocolCdmaPilotIncrementSettings(InternalProtocolCdmaPilotIncrementSettings msg)
        {
            // A message that fails to decode leaves the current step settings unchanged.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // An empty-settings message clears only the increment. The start pilot is kept, but
            // compensation stays off until new data sets both values again.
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

        /// <summary>
        /// Represents the cdma pilot scan data message handler.
        /// </summary>
        /// <param name="msg"> Represents the message. </param>
        private void OnPctelApiTopNPilotResponse(TopNPilotResponseMessage msg)
        {
            if (!msg.TryDecodeMessage() || !msg.ProtocolCode.IsCdma())
            {
                return;
            }

            for (var channelIndex = 0; channelIndex < msg.ChannelBlocks.Count; channelIndex++)
            {
                var scanData = new PilotData();
                var chDataList = new List<PilotData>();

                foreach (var dataBlocks in msg.ChannelBlocks[channelIndex].DataBlocks)
                {
                    foreach (var llDataModeBlock in dataBlocks.DataModeBlocks)
                    {
                        switch (llDataModeBlock.DataMode)
                        {
                            case (byte)DataModeBlockType.EcIo:
                                // Ec/Io of exactly -40 dB or below is left unset. Stored values
                                // are lowered by 0.001 dB, so a report of -12.0 becomes -12.001.
                                if (llDataModeBlock.FloatValue.Value > EcIoInvalid)
                                {
                                    scanData.EcIo = new EcIo(llDataModeBlock.FloatValue.Value - EcIoIncrementStep, Unit.Db);
                                }
                                break;

                            case (byte)DataModeBlockType.AggregatedEcIo:
                                if (llDataModeBlock.FloatValue.Value > EcIoInvalid)
                                {
                                    scanData.AggregatedEcIo = new EcIo(llDataModeBlock.FloatValue.Value - EcIoIncrementStep, Unit.Db);
                                }
                                break;

                            case (byte)DataModeBlockType.Delay:
                                // Delays equal to 32767 and delay spreads equal to 255 are left
                                // unset rather than stored.
                                if (llDataModeBlock.IntegerValue.Value != DelayInvalid)
                                {
                                    scanData.Delay = (Int16)llDataModeBlock.IntegerValue.Value;
                                }
                                break;

                            case (byte)DataModeBlockType.DelaySpread:
                                if (llDataModeBlock.IntegerValue.Value != DelaySpreadInvalid)
                                {
                                    scanData.DelaySpread = (Byte)llDataModeBlock.IntegerValue.Value;
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    // The channel's Io, in dBm/Hz, is used as the received strength when judging
                    // each pilot's validity.
                    var scanDataRssi = new ReceivedSignalStrength(msg.ChannelBlocks[channelIndex].Io.Value, Unit.DbmPerHz);

                    if (PctelCdmaCommon.IsAnyScanDataFullValid(scanData) &&
                        PctelCdmaCommon.IsDtiPilotStatusOk(dataBlocks.Status) &&
                        PctelCdmaCommon.IsValidityOfScanDataOk(scanData, dataBlocks.PilotId, scanDataRssi))
                    {
                        // The PN is assigned only after the pilot passes every validity check.
                        // Rejected pilots keep no PN and are dropped.
                        scanData.PilotPn = dataBlocks.PilotId;
                        chDataList.Add(scanData);
                    }

                    // The accumulator is replaced after every data block, whether or not it was
                    // kept, so values from a rejected pilot never carry into the next one.
                    scanData = new PilotData();
                }

                // A channel is reported only if it has at least one valid pilot. Compensation may
                // still empty its list, so it can be reported with no pilots.
                if (chDataList.Count > 0)
                {
                    // Compensation needs both an increment and a start pilot. Without both, the
                    // pilots are kept exactly as reported.
                    if (pilotNumberIncrement.HasValue && startPilot.HasValue)
                    {
                        CompensateScanDataForPnIncrement(chDataList, CompensationAlgorithm.CompensateTopN, pilotNumberIncrement, startPilot);
                    }

                    var actScanResult = new ChannelData(new CdmaChannelNumber((Int16)msg.ChannelBlocks[channelIndex].Channel.ChannelId), 
                        new ReceivedSignalStrength(msg.ChannelBlocks[channelIndex].Io.Value, Unit.DbmPerHz), 
                        chDataList, msg.BandCode.ConvertToBandClass());

                    base.AddPilotScan(msg.ScanId, actScanResult);
                }
            }

            // A result is created once per response, even when no channel was added.
            base.Create(msg.UtcTime);
        }

        /// <summary>
        /// Represents the stop scan handler.
        /// </summary>
        /// <param name="msg"> Represents the message. </param>
        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            // Only a stop that decodes and reports ApiStatusOk drops the scan. Otherwise the
            // scan's results are kept.
            if (!msg.TryDecodeMessage() || msg.ApiStatus != ApiStatus.ApiStatusOk)
            {
                return;
            }

            // The scan is removed before the result is created, so the new result no longer
            // contains the stopped scan.
            base.Remove(msg.ScanId);

            base.Create(msg.UtcTime);
        }
    }
}
