/*
 * Turns LTE cell-scan responses from two message families into per-carrier scan results and
 * publishes them through the base composer. OnActivate sends each decoded message to a handler
 * that reads the carrier's band, bandwidth and RSSI. The handler then builds an EpsCellScanData
 * whose items are keyed by cell id, with sync-signal and reference-signal measurements for the
 * same cell merged into one item. For each scan, ClearData runs before AddCellScan with the same
 * scan id and EARFCN, and Create is then called with the message's UTC time. Stop-scan responses
 * with an Ok status call Remove for the scan id, then Create.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.PCTEL.Internal
{
    /// <summary>
    /// Five message ids are listed as dependencies, and OnActivate registers exactly one receiver
    /// for each of them.
    /// </summary>
    [ComposerDependency(PctelApiMessageID.EnhancedCellScanResponse)]
    [ComposerDependency(PctelMessageID.TopNSignalScanDataResponse)]
    [ComposerProducerIdentity(ProducerCategories.Observed)]
    [ComposerProducerIdentity(ProducerCategories.Extended)]
    [ComposerDependency(PctelApiMessageID.StopCellScanResponse)]
    [ComposerDependency(PctelMessageID.IdentityPctelMessageStopScan)]
    [ComposerDependency(PctelMessageID.EnhancedTopNScanResponse)]
    public class EpsCellScanComposer : NORRIRA.InformationElement.EpsCellScanComposer
    {
        /// <summary>
        /// Returns a choice of five receive tasks. Each predicate matches one message id and passes
        /// the message, typed, to its handler, so a message goes to at most one handler here.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(PctelMessageID.TopNSignalScanDataResponse),
                    new ComposerHandler<PctelTopNSignalScanDataMessageResponse>(OnPctelTopNSignalScanDataMessageResponse)),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(PctelMessageID.EnhancedTopNScanResponse),
                    new ComposerHandler<PctelEnhancedTopNSignalScanDataMessageResponse>(OnPctelEnhancedTopNSignalScanDataMessageResponse)),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(PctelApiMessageID.EnhancedCellScanResponse),
                    new ComposerHandler<EnhancedTopNSignalResponseMessage>(OnPctelApiEnhancedTopNSignalMessageResponse)),          
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(PctelMessageID.IdentityPctelMessageStopScan),
                    new ComposerHandler<PctelStopScanMessage>(OnPctelStopScanMessage)),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(PctelApiMessageID.StopCellScanResponse),
                    new ComposerHandler<StopScanMessage>(OnPctelApiStopScanMessage)));
        }

        /// <summary>
        /// Returns a new instance of this derived composer, so a default copy keeps these message
        /// handlers rather than the base class's.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellScanComposer();
        }

        #region # Message handlers #

        /// <summary>
        /// A failed decode, or a missing OptionalCORRECT, ends the method without calling Create. A
        /// present OptionalCORRECT with null Contents still calls Create, but without adding any
        /// scan data.
        /// </summary>
        void OnPctelTopNSignalScanDataMessageResponse(PctelTopNSignalScanDataMessageResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalCORRECT == null)
            {
                return;
            }

            var contents = msg.OptionalCORRECT.Contents;
            if (contents == null)
            {
                Create(msg.UtcTime);
                return;
            }

            // The scan id and carrier fields are read from the whole contents collection by helper
            // methods, not from each element, so they describe the message as a whole.
            var scanId = PctelLteSignalScanHelper.GetScanId(contents);
            var earfcn = PctelLteSignalScanHelper.GetFirstEarfcn(contents);
            var scannedBand = PctelLteSignalScanHelper.GetScannedBand(contents);
            var scannedBandWidth = PctelLteSignalScanHelper.GetScannedBandwidth(contents);
            var carrierRssi = PctelLteSignalScanHelper.GetCarrierRssi(contents);
            // Called with the same scan id and EARFCN before the new result is built and handed to
            // AddCellScan.
            ClearData(scanId, earfcn);

            // Starts with an empty dictionary. The loop below fills it with one item per cell id,
            // across every element in contents.
            var eps = new EpsCellScanData(earfcn, scannedBand, scannedBandWidth, carrierRssi, new Dictionary<int, EpsCellScanDataItem>());
            foreach (var element in contents)
            {
                if (element.OptionalsyncSignalDataBlock != null)
                {
                    // Each sync block gets a fresh item passed straight to AddItem, with no lookup
                    // for an existing item under that cell id first.
                    foreach (var dataBlock in element.OptionalsyncSignalDataBlock.SyncSignalData)
                    {
                        var item = new EpsCellScanDataItem();
                        FillScanData(item, dataBlock);
                        eps.AddItem((int)dataBlock.CellId, item);
                    }
                }

                if (element.OptionalreferenceSignalDataBlock != null)
                {
                    foreach (var dataBlock in element.OptionalreferenceSignalDataBlock.ReferenceSignalData)
                    {
                        var cellId = dataBlock.CellId;
                        // The indexer's null result marks a cell that has no item yet. A reference
                        // block for a cell already seen in a sync block adds its fields to that
                        // same item.
                        var scanData = eps[(int)cellId];
                        if (scanData != null)
                        {
                            FillScanData(scanData, dataBlock);
                        }
                        else
                        {
                            scanData = new EpsCellScanDataItem();
                            FillScanData(scanData, dataBlock);
                            eps.AddItem((int)cellId, scanData);
                        }
                    }
                }
            }

            // The result is stored under scanId and then published with the message's UTC time.
            AddCellScan(scanId, eps);
            Create(msg.UtcTime);
        }

        /// <summary>
        /// Follows the same path as the plain Top-N handler, with two differences. Sync blocks are
        /// merged by cell id through the indexer instead of always adding a new item. Enhanced
        /// reference blocks are filled through EpsCellScanComposerHelper rather than this class's
        /// overloads.
        /// </summary>
        void OnPctelEnhancedTopNSignalScanDataMessageResponse(PctelEnhancedTopNSignalScanDataMessageResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalCORRECT == null)
            {
                return;
            }

            var contents = msg.OptionalCORRECT.Contents;
            if (contents == null)
            {
                Create(msg.UtcTime);
                return;
            }

            var scanId = PctelLteSignalScanHelper.GetScanId(contents);
            var earfcn = PctelLteSignalScanHelper.GetFirstEarfcn(contents);
            var scannedBand = PctelLteSignalScanHelper.GetScannedBand(contents);
            var scannedBandWidth = PctelLteSignalScanHelper.GetScannedBandwidth(contents);
            var carrierRssi = PctelLteSignalScanHelper.GetCarrierRssi(contents);
            ClearData(scanId, earfcn);

            var eps = new EpsCellScanData(earfcn, scannedBand, scannedBandWidth, carrierRssi, new Dictionary<int, EpsCellScanDataItem>());
            foreach (var element in contents)
            {
                var syncBlockElement = element.OptionalsyncSignalDataBlock;
                if (syncBlockElement != null)
                {
                    foreach (var dataBlock in syncBlockElement.SyncSignalData)
                    {
                        var cellId = dataBlock.CellId;
                        var scanData = eps[(int)cellId];
                        if (scanData != null)
                        {
                            FillScanData(scanData, dataBlock);
                        }
                        else
                        {
                            scanData = new EpsCellScanDataItem();
                            FillScanData(scanData, dataBlock);
                            eps.AddItem((int)cellId, scanData);
                        }
                    }
                }

                var refBlockElement = element.OptionalenhancedReferenceSignalDataBlock;
                if (refBlockElement != null)
                {
                    foreach (var dataBlock in refBlockElement.EnhancedReferenceSignalData)
                    {
                        var cellId = dataBlock.CellId;
                        var scanData = eps[(int)cellId];
                        if (scanData != null)
                        {
                            EpsCellScanComposerHelper.FillScanData(scanData, dataBlock);
                        }
                        else
                        {
                            scanData = new EpsCellScanDataItem();
                            EpsCellScanComposerHelper.FillScanData(scanData, dataBlock);
                            eps.AddItem((int)cellId, scanData);
                        }
                    }
                }
            }

            AddCellScan(scanId, eps);
            Create(msg.UtcTime);
        }

        /// <summary>
        /// Handles the API-family response. Non-LTE protocol codes and invalid EARFCNs return
        /// before ClearData, so nothing is cleared or published. The scan id comes from the message
        /// itself, not from its contents.
        /// </summary>
        void OnPctelApiEnhancedTopNSignalMessageResponse(EnhancedTopNSignalResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!msg.ProtocolCode.IsLte())
            {
                return;
            }

            var scannedBand = PctelLteSignalScanHelper.GetScannedBand(msg.ChannelOrFrequency);
            var scannedBandWidth = PctelLteSignalScanHelper.GetScannedBandwidth(msg.ChannelOrFrequency);
            var earfcn = PctelLteSignalScanHelper.GetFirstEarfcn(msg.ChannelOrFrequency);
            var scanId = msg.ScanId;
            if (!earfcn.IsValid)
            {
                return;
            }

            ClearData(scanId, earfcn);

            // Carrier RSSI here is computed from the per-antenna-port values by a helper, not read
            // as a single field.
            var carrierRssi = PctelLteSignalScanHelper.CalculateAccumulatedRssi(msg.AntennaPortCarrierRssi);
            var scanData = new EpsCellScanData(earfcn, scannedBand, scannedBandWidth, carrierRssi, new Dictionary<int, EpsCellScanDataItem>());

            // The sync blocks are read only when the block is present and reports more than zero
            // data blocks.
            if (msg.OptionalSyncDataBlock != null && msg.OptionalSyncDataBlock.NumberOfDataBlocks > 0U)
            {
                foreach (var dataBlock in msg.OptionalSyncDataBlock.DataBlocks)
                {
                    var item = new EpsCellScanDataItem();
                    FillScanData(item, dataBlock);
                    scanData.AddItem((int)dataBlock.CellId, item);
                }
            }

            // Both branches call AddCellScan with the same scan data. The else branch first merges
            // reference blocks into items by cell id, creating an item for any cell that is
            // missing one.
            if (msg.OptionalRefDataBlock == null || msg.OptionalRefDataBlock.NumberOfDataBlocks <= 0U)
            {
                AddCellScan(scanId, scanData);
            }
            else
            {
                foreach (var dataBlock in msg.OptionalRefDataBlock.DataBlocks)
                {
                    var cellId = dataBlock.CellId;
                    // An item whose sync block failed the status check is still in the dictionary
                    // with its constructed values, so the reference fill lands on it.
                    var datablockItem = scanData[(int)cellId];
                    if (datablockItem != null)
                    {
                        FillScanData(datablockItem, dataBlock);
                    }
                    else
                    {
                        datablockItem = new EpsCellScanDataItem();
                        FillScanData(datablockItem, dataBlock);
                        scanData.AddItem((int)cellId, datablockItem);
                    }
                }

                AddCellScan(scanId, scanData);
            }

            Create(msg.UtcTime);
        }

        #endregion

        #region # Helpers #

        /// <summary>
        /// When the combined OptionalSCH_DB block is present, all five sync fields come from it.
        /// Otherwise each separate optional block sets its own fields. An absent block resets its
        /// fields to InvalidValue, null or double.MinValue, so values left from an earlier fill on
        /// the same item do not survive.
        /// </summary>
        static void FillScanData(EpsCellScanDataItem scanData, IeSyncSignalDataBlock syncSignalDataBlock)
        {
            if (syncSignalDataBlock.OptionalSCH_DB != null)
            {
                // The x100 fields are divided by 100. For example, a raw PSCH_RP_x100 of -8550
                // gives -85.5.
                scanData.PschRp = new ReceivedSignalStrength(syncSignalDataBlock.OptionalSCH_DB.PSCH_RP_x100 / 100D, Unit.mWatt);
                scanData.SchRq = syncSignalDataBlock.OptionalSCH_DB.PSCH_RQ_x100 / 100D;
                scanData.SschRp = new ReceivedSignalStrength(syncSignalDataBlock.OptionalSCH_DB.SSCH_RP_x100 / 100D, Unit.mWatt);
                scanData.SchCinr = syncSignalDataBlock.OptionalSCH_DB.SCH_CINR_x100 / 100D;
                // The time offset is divided by 16. For example, a raw 48 gives 3.0.
                scanData.TimeOffset = syncSignalDataBlock.OptionalSCH_DB.TimeOffset / 16D;
            }
            else
            {
                if (syncSignalDataBlock.OptionalPSCH_RQ_RP != null)
                {
                    scanData.PschRp = new ReceivedSignalStrength(syncSignalDataBlock.OptionalPSCH_RQ_RP.PSCH_RP_x100 / 100D, Unit.mWatt);
                    scanData.SchRq = syncSignalDataBlock.OptionalPSCH_RQ_RP.PSCH_RQ_x100 / 100D;
                }
                else
                {
                    scanData.PschRp = ReceivedSignalStrength.InvalidValue;
                    scanData.SchRq = null;
                }

                if (syncSignalDataBlock.OptionalSSCH_RQ_RP != null)
                {
                    scanData.SschRp = new ReceivedSignalStrength(syncSignalDataBlock.OptionalSSCH_RQ_RP.SSCH_RP_x100 / 100D, Unit.mWatt);
                }
                else
                {
                    scanData.SschRp = ReceivedSignalStrength.InvalidValue;
                }

                if (syncSignalDataBlock.OptionalSCH_CINR != null)
                {
                    scanData.SchCinr = syncSignalDataBlock.OptionalSCH_CINR.SCH_CINR_x100 / 100D;
                }
                else
                {
                    scanData.SchCinr = null;
                }

                if (syncSignalDataBlock.OptionalTIME_OFFSET != null)
                {
                    scanData.TimeOffset = syncSignalDataBlock.OptionalTIME_OFFSET.TimeOffset / 16D;
                }
                else
                {
                    scanData.TimeOffset = double.MinValue;
                }
            }
        }

        /// <summary>
        /// Rsrp and Rsrq are copied as they are. RS CINR is divided by 100 (a raw 1250 gives 12.5),
        /// and RS CINR and delay spread become null when their optional blocks are absent.
        /// </summary>
        static void FillScanData(EpsCellScanDataItem scanData, IeReferenceSignalDataBlock referenceSignalDataBlock)
        {
            if (referenceSignalDataBlock.OptionalRS_CINR != null)
            {
                scanData.RsCinr = referenceSignalDataBlock.OptionalRS_CINR.RS_CINR_x100 / 100D;
            }
            else
            {
                scanData.RsCinr = null;
            }

            scanData.Rsrp = referenceSignalDataBlock.Rsrp;
            scanData.Rsrq = referenceSignalDataBlock.Rsrq;

            if (referenceSignalDataBlock.OptionalDELAY_SPREAD != null)
            {
                scanData.DelaySpread = referenceSignalDataBlock.OptionalDELAY_SPREAD.DelaySpread;
            }
            else
            {
                scanData.DelaySpread = null;
            }
        }

        /// <summary>
        /// Only the first element of each measurement list is used. Unlike the decoded-block
        /// overload, these values are not divided by 100; only the time offset is divided by 16.
        /// </summary>
        static void FillScanData(EpsCellScanDataItem scanData, NORRIRA.Equipment.Frames.LANSARO.Items.EnhancedTopNSignalSyncDataBlock syncBlock)
        {
            // Blocks are filled only when Status is 0 or greater than 0x7F. A status from 1 to 127
            // returns at once and leaves the item as it was.
            if (!(syncBlock.Status == 0x00 || syncBlock.Status > 0x7F))
            {
                return;
            }

            // An empty list gives InvalidValue, null or double.MinValue, the same markers the
            // decoded-block overload uses for an absent block.
            scanData.PschRp = (syncBlock.PschRp.Count > 0) ? new ReceivedSignalStrength(syncBlock.PschRp[0].Value, Unit.mWatt) : ReceivedSignalStrength.InvalidValue;
            scanData.SchRq = (syncBlock.PschRq.Count > 0) ? syncBlock.PschRq[0].Value : (double?)null;
            scanData.SschRp = (syncBlock.SschRp.Count > 0) ? new ReceivedSignalStrength(syncBlock.SschRp[0].Value, Unit.mWatt) : ReceivedSignalStrength.InvalidValue;
            scanData.SchCinr = (syncBlock.SchCinr.Count > 0) ? syncBlock.SchCinr[0].Value : (double?)null;
            scanData.TimeOffset = (syncBlock.TimeOffset.Count > 0) ? (syncBlock.TimeOffset[0].Value/16D) : double.MinValue;
        }

        /// <summary>
        /// Uses the same status gate and first-element rule as the sync overload, with one value
        /// from each list.
        /// </summary>
        static void FillScanData(EpsCellScanDataItem scanData, NORRIRA.Equipment.Frames.LANSARO.Items.EnhancedTopNSignalRefDataBlock refBlock)
        {
           if (!(refBlock.Status == 0x00 || refBlock.Status > 0x7F))
            {
                return;
            }

            scanData.RsCinr = (refBlock.RsCinr.Count > 0) ? refBlock.RsCinr[0].Value : (double?) null;
            scanData.Rsrp = (refBlock.Rsrp.Count > 0) ? new EpsRsrp(refBlock.Rsrp[0].Value) : EpsRsrp.InvalidValue;
            scanData.Rsrq = (refBlock.Rsrq.Count > 0) ? new EpsRsrq(refBlock.Rsrq[0].Value) : EpsRsrq.InvalidValue;
            // The cast to int drops any fractional part of the delay spread.
            scanData.DelaySpread = (refBlock.DelaySpread.Count > 0) ? (int)refBlock.DelaySpread[0].Value : (int?)null;
        }

        /// <summary>
        /// Only an Ok status removes the scan number and publishes with the message time. Any other
        /// status, or a failed decode, returns without calling Create.
        /// </summary>
        void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            switch (msg.Status)
            {
                case PctelStatus.Ok:
                    Remove(msg.ScanNumber);
                    break;
                default:
                    return;
            }

            Create(msg.UtcTime);
        }

        /// <summary>
        /// The API stop response both removes and publishes only when it decodes and its ApiStatus
        /// is Ok. Otherwise nothing happens.
        /// </summary>
        void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (msg.TryDecodeMessage()
                && msg.ApiStatus == NORRIRA.Equipment.Frames.PCTEL.Enums.ApiStatus.Ok)
            {
                Remove(msg.ScanId);
                Create(msg.UtcTime);
            }
        }

        #endregion
    }
}
