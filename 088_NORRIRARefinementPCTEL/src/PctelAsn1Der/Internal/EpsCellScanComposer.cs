/*
 * Turns PCTEL enhanced top-N signal scan results into LTE cell scan data for the shared
 * EpsCellScanComposer base. Control, scan, start and stop messages go to a
 * PctelAsn1DerTopNPilotScanSessionHelper, and each scan result is dropped unless that same helper
 * reports its scan id as having a supported protocol. Accepted results are flattened into one
 * EpsCellScanData per message: channel, band, bandwidth and combined carrier RSSI, plus one item
 * per cell id built from sync blocks and then ref blocks. The base class then clears, adds and
 * creates output stamped with the message's UTC time.
 */
namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Internal
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Internal;
    using NORRIRA.Refinement.PCTEL.Utility;
    using NORRIRA.Refinement.Utility.EpsScanning;

    [ComposerDependency(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ControlRequest)]
    [ComposerDependency(MessageIdentity.PctelIcdControlResponse)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ScanRequest)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStopRequestMessage)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStartRequestMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Pctel)]
    public class EpsCellScanComposer : NORRIRA.InformationElement.EpsCellScanComposer
    {
        /// <summary>
        /// Shared by the constructor and every handler; it holds the scan session state that
        /// decides whether a result's scan id is accepted.
        /// </summary>
        private readonly PctelAsn1DerTopNPilotScanSessionHelper scanSessionHelper;

        public EpsCellScanComposer()
        {
            // The helper is given this composer's RemoveAll, Remove and Create delegates plus the
            // LTE protocol codes, so it can act on the composer's output and protocol filtering
            // from its own handlers.
            this.scanSessionHelper = new PctelAsn1DerTopNPilotScanSessionHelper(this.RemoveAll, this.Remove, this.Create, PctelProtocolCodesExtensions.GetPctelLteProtocols());
        }

        protected override IComposerTask OnActivate()
        {
            // Each message kind is matched by its identity; start and stop requests go straight to
            // the helper, while the other kinds are decoded here first.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdEnhancedTopNSignalScanResult), this.OnPctelIcdEnhancedTopNSignalScanResultMessage),
                    ComposerTaskBuilder.Receive<PctelIcdControlRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ControlRequest), this.OnPctelIcdControlRequest),
                    ComposerTaskBuilder.Receive<PctelIcdControlResponse>(msg => msg.IsMessage(MessageIdentity.PctelIcdControlResponse), this.OnPctelIcdControlResponse),
                    ComposerTaskBuilder.Receive<PctelIcdScanRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ScanRequest), this.OnPctelIcdScanRequest),
                    ComposerTaskBuilder.Receive<PctelNorriraScanStartRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStartRequestMessage), this.scanSessionHelper.OnNorriraScanStartRequest),
                    ComposerTaskBuilder.Receive<PctelNorriraScanStopRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStopRequestMessage), this.scanSessionHelper.OnNorriraScanStopRequest));
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance builds its own helper, so no session state is carried over.
            return new EpsCellScanComposer();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "ASN.1")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "ASN.1")]
        private static EpsCellScanData GetCellScanData(IeEnhancedTopNSignalScanResult ie)
        {
            // Returns null for a missing element and for results that are not on an LTE channel;
            // the caller treats null as nothing to add.
            if (ie == null)
            {
                return null;
            }

            // Start as invalid markers, so a result lacking channel, band, bandwidth or RSSI still
            // yields scan data with those fields left unset.
            var scannedEarfcn = Earfcn.InvalidValue;
            var scannedBand = (ScannedBand)(-1);
            var scannedBandwidth = (ScannedBandwidth)(-1);
            var resultSignal = ReceivedSignalStrength.InvalidValue;

            if (ie.OptionalChannelOrFrequency == null || ie.OptionalChannelOrFrequency.OptionalChannel == null)
            {
                return null;
            }

            if (ie.OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol == null || !((PctelProtocolCodes)ie.OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol.Value.Value).IsLte())
            {
                return null;
            }

            // EARFCN and bandwidth are read only when exactly one channel is listed; zero or
            // several channels leave both at their invalid values.
            if (ie.OptionalChannelOrFrequency.OptionalChannel.OptionalChannels != null
                && ie.OptionalChannelOrFrequency.OptionalChannel.OptionalChannels.Channels.Count == 1)
            {
                var channel = ie.OptionalChannelOrFrequency.OptionalChannel.OptionalChannels.Channels[0].Channel;

                if (channel.OptionalNumber != null)
                {
                    scannedEarfcn = new Earfcn(channel.OptionalNumber.Value);
                }

                if (channel.OptionalStyle != null)
                {
                    scannedBandwidth = ((byte)channel.OptionalStyle.Value.Value).GetScannedBandwidth();
                }
            }

            if (ie.OptionalChannelOrFrequency.OptionalChannel.OptionalBand != null)
            {
                scannedBand = ((PctelBandCodes)ie.OptionalChannelOrFrequency.OptionalChannel.OptionalBand.Value.Value).GetScannedBand();
            }

            if (ie.OptionalAntennaPortCarrierRssi != null)
            {
                // -140 only marks that no reading has been taken yet: the first valid reading
                // replaces it, and later readings, whose linear values are positive and so above
                // -139, are added on.
                double value = -140;
                foreach (var aAntennaPortCarrierRssiItemsElement in ie.OptionalAntennaPortCarrierRssi.AntennaPortCarrierRssiItems)
                {
                    if (aAntennaPortCarrierRssiItemsElement.AntennaPortCarrierRssi.OptionalCarrierRssi != null
                        && aAntennaPortCarrierRssiItemsElement.AntennaPortCarrierRssi.OptionalCarrierRssi.OptionalValue != null)
                    {
                        // Moves each port's reading to a linear scale so readings can be summed;
                        // for example -8000 gives 10^-8.
                        var angularVelocity = Math.Pow(10, aAntennaPortCarrierRssiItemsElement.AntennaPortCarrierRssi.OptionalCarrierRssi.OptionalValue.Value / 1000.0);
                        if (value > -139)
                        {
                            value += angularVelocity;
                        }
                        else
                        {
                            value = angularVelocity;
                        }
                    }

                    // Recomputed after every item, so the last pass holds the total: one reading
                    // of -8000 gives -80, two of -8000 give about -76.99. An empty item list
                    // leaves the signal invalid.
                    resultSignal = new ReceivedSignalStrength(10 * Math.Log10(value), Unit.Db);
                }
            }

            // The item dictionary starts empty and is filled by cell id from the sync blocks, then
            // the ref blocks.
            var scanData = new EpsCellScanData(scannedEarfcn, scannedBand, scannedBandwidth, resultSignal, new Dictionary<int, EpsCellScanDataItem>());

            if (ie.OptionalSyncDataBlock != null && ie.OptionalSyncDataBlock.OptionalDataBlocks != null && ie.OptionalSyncDataBlock.OptionalDataBlocks.SyncDataBlocks.Count > 0)
            {
                foreach (var syncDataBlocksElement in ie.OptionalSyncDataBlock.OptionalDataBlocks.SyncDataBlocks)
                {
                    // Blocks without a cell id have no key to store under and are skipped.
                    if (syncDataBlocksElement.SyncDataBlock.OptionalCellId != null)
                    {
                        var epsCellScanDataItem = new EpsCellScanDataItem();
                        FillScanData(epsCellScanDataItem, syncDataBlocksElement.SyncDataBlock);
                        scanData.AddItem(syncDataBlocksElement.SyncDataBlock.OptionalCellId.Value, epsCellScanDataItem);
                    }
                }
            }

            // With no ref blocks the sync-only data is returned as is.
            if (ie.OptionalRefDataBlock == null || ie.OptionalRefDataBlock.OptionalDataBlocks == null)
            {
                return scanData;
            }

            if (ie.OptionalRefDataBlock.OptionalDataBlocks.DataBlocks.Count > 0)
            {
                foreach (var iBlocksElement in ie.OptionalRefDataBlock.OptionalDataBlocks.DataBlocks)
                {
                    if (iBlocksElement.DataBlock.OptionalCellId != null)
                    {
                        var cellId = iBlocksElement.DataBlock.OptionalCellId.Value;
                        // A null here means the cell did not appear in any sync block, so a new
                        // item is made holding only ref data; otherwise ref data is merged into
                        // the existing item.
                        var cellScanDataItem = scanData[cellId];
                        if (cellScanDataItem != null)
                        {
                            FillScanData(cellScanDataItem, iBlocksElement.DataBlock);
                        }
                        else
                        {
                            cellScanDataItem = new EpsCellScanDataItem();
                            FillScanData(cellScanDataItem, iBlocksElement.DataBlock);
                            scanData.AddItem(cellId, cellScanDataItem);
                        }
                    }
                }
            }

            return scanData;
        }

        private static void FillScanData(EpsCellScanDataItem scanData, IeEnhancedTopNSignalSyncDataBlock syncBlock)
        {
            // Raw values are scaled by 1/100, e.g. 4550 becomes 45.5. SchRq is set only when
            // PschRp is also present.
            if (syncBlock.OptionalPschRp != null && syncBlock.OptionalPschRp.OptionalValue != null)
            {
                scanData.PschRp = new ReceivedSignalStrength(syncBlock.OptionalPschRp.OptionalValue.Value / 100.0, Unit.Db);

                if (syncBlock.OptionalPschRq != null && syncBlock.OptionalPschRq.OptionalValue != null)
                {
                    scanData.SchRq = syncBlock.OptionalPschRq.OptionalValue.Value / 100.0;
                }
            }

            if (syncBlock.OptionalTimeOffset != null && syncBlock.OptionalTimeOffset.OptionalValue != null)
            {
                // Time offset is scaled by 1/16, e.g. 40 becomes 2.5.
                scanData.TimeOffset = syncBlock.OptionalTimeOffset.OptionalValue.Value / 16.0;
            }

            if (syncBlock.OptionalSschRp != null && syncBlock.OptionalSschRp.OptionalValue != null)
            {
                scanData.SschRp = new ReceivedSignalStrength(syncBlock.OptionalSschRp.OptionalValue.Value / 100.0, Unit.Db);
            }

            if (syncBlock.OptionalSchCinr != null && syncBlock.OptionalSchCinr.OptionalValue != null)
            {
                scanData.SchCinr = syncBlock.OptionalSchCinr.OptionalValue.Value / 100.0;
            }
        }

        private static void FillScanData(EpsCellScanDataItem scanData, IeEnhancedTopNSignalRefDataBlock refBlock)
        {
            // Without a status the item is left unchanged.
            if (refBlock.OptionalStatus == null)
            {
                return;
            }

            var status = refBlock.OptionalStatus.Value;
            // Statuses 1 through 127 leave the item untouched; only 0 and values above 127 let the
            // fields below be written.
            if (status != 0 && status <= 127)
            {
                return;
            }

            // All four fields are always assigned, so a missing value overwrites earlier data with
            // null or an invalid marker.
            scanData.DelaySpread = refBlock.OptionalDelaySpread != null && refBlock.OptionalDelaySpread.OptionalValue != null ? refBlock.OptionalDelaySpread.OptionalValue.Value : new int?();
            scanData.Rsrp = refBlock.OptionalRsrp != null && refBlock.OptionalRsrp.OptionalValue != null ? new EpsRsrp(refBlock.OptionalRsrp.OptionalValue.Value / 100.0) : EpsRsrp.InvalidValue;
            scanData.Rsrq = refBlock.OptionalRsrq != null && refBlock.OptionalRsrq.OptionalValue != null ? new EpsRsrq(refBlock.OptionalRsrq.OptionalValue.Value / 100.0) : EpsRsrq.InvalidValue;
            scanData.RsCinr = refBlock.OptionalRsCinr != null && refBlock.OptionalRsCinr.OptionalValue != null ? refBlock.OptionalRsCinr.OptionalValue.Value / 100.0 : new double?();
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            // Results that fail to decode or lack a scan id or body data are ignored.
            if (!msg.TryDecodeMessage() || msg.Data.OptionalScanId == null || msg.Data.OptionalBody == null || msg.Data.OptionalBody.OptionalData == null)
            {
                return;
            }

            var scanId = msg.Data.OptionalScanId.Value.Value;
            // The helper decides which scan ids are accepted, so results for scans it does not
            // report as supported are dropped.
            if (!this.scanSessionHelper.HasSupportedScanProtocol(scanId))
            {
                return;
            }

            EpsCellScanData cellScanData = null;
            if(msg.Data.OptionalBody.OptionalData.OptionalETopNSignal != null)
            {
                cellScanData = GetCellScanData(msg.Data.OptionalBody.OptionalData.OptionalETopNSignal);
            }

            if (cellScanData != null)
            {
                // Data held for this scan id and EARFCN is cleared before the new result is added;
                // results with no valid EARFCN skip the clear.
                if (cellScanData.ScannedEarfcn != Earfcn.InvalidValue)
                {
                    this.ClearData(scanId, cellScanData.ScannedEarfcn);
                }

                this.AddCellScan(scanId, cellScanData);
                // Output is created with the message's own UTC time, not the time of processing.
                this.Create(msg.UtcTime);
            }
        }

        private void OnPctelIcdControlRequest(PctelIcdControlRequest msg)
        {
            // Only requests that decode are passed on to the helper.
            if (msg.TryDecodeMessage())
            {
                this.scanSessionHelper.OnControlRequest(msg);
            }
        }

        private void OnPctelIcdControlResponse(PctelIcdControlResponse msg)
        {
            // Responses that fail to decode are dropped without reaching the helper.
            if (msg.TryDecodeMessage())
            {
                this.scanSessionHelper.OnControlResponse(msg);
            }
        }

        private void OnPctelIcdScanRequest(PctelIcdScanRequest msg)
        {
            // Scan requests that fail to decode are dropped; decoded ones go to the helper, the
            // same object later asked whether a scan id is supported.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.scanSessionHelper.OnPctelScanRequest(msg);
        }
    }
}
