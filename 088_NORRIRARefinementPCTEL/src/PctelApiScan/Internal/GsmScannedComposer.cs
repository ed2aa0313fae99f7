namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Internal
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Common;
    using NORRIRA.Refinement.PCTEL.Internal;

    /// <summary>
    /// Matcher implementation to use in PctelApiScan process
    /// producing the GSM information elements such as channels, BSIC etc.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PctelApiScanDataRetriever)]
    [ComposerDependency(MessageIdentity.PctelStopScan)]
    [ComposerDependency(MessageIdentity.PctelRssiChannelScanResponse)]
    [ComposerDependency(MessageIdentity.ColorCodeScanResponse)]
    public class GsmScannedComposer : NORRIRA.Refinement.PCTEL.Common.GsmScannedComposer
    {
        /// <summary>
        /// This method creates a default instance of the Composer.
        /// </summary>
        /// <returns>DefaultComposer instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedComposer();
        }

        /// <summary>
        /// Called after activation to set the receivers.
        /// </summary>
        /// <returns>IComposerTask the receivers in the Matcher</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<ColorCodeResponseMessage>(
                    msg => msg.IsMessage(MessageIdentity.ColorCodeScanResponse),
                    this.OnPctelApiColorCodeResponseMessage),
                ComposerTaskBuilder.Receive<RssiChannelResponseMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelRssiChannelScanResponse),
                    this.OnPctelApiRssiChannelResponseMessage),
                ComposerTaskBuilder.Receive<StopScanMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelStopScan),
                    this.OnPctelApiStopScanMessage));
        }

        /// <summary>
        /// Called once to handle color code response message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnPctelApiColorCodeResponseMessage(ColorCodeResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Only work with GSM.
            if (msg.ProtocolCode != PctelProtocolCodes.Gsm)
            {
                return;
            }

            // Convert to band and register the scan task if it has not been started yet.
            PairedBand band = msg.BandCode.GetGsmBand();
            // The task's channel set is taken only from the first response seen for a scan id;
            // later responses do not re-register it.
            if (!this.ScanTaskStarted(msg.ScanId))
            {
                this.FillScanTaskFromScanResponse(msg.ScanId, band, msg.DataBlocks);
                this.UpdateChannelListFromCurrentTasks();
            }

            // DataBlocks must hold at least NumberOfDataBlocks entries, otherwise the indexing
            // below throws.
            for (int dataBlockIndex = 0; dataBlockIndex < msg.NumberOfDataBlocks; ++dataBlockIndex)
            {
                var dataBlock = msg.DataBlocks[dataBlockIndex];

                GsmArfcn arfcn = new GsmArfcn((short)dataBlock.Channel.ChannelId);
                GsmSignalStrength rxLev = new GsmSignalStrength((short)dataBlock.CarrierRssi.Value, Unit.Dbm);

                // If no control channel entry yields a color code or a valid C/I, the channel is
                // reported with an invalid BSIC and no C/I.
                GsmBsic bsic = GsmBsic.InvalidValue;
                double? ci = null;
                // The BSIC and the C/I are picked separately: the last entry with a color code
                // wins for the BSIC, and the last valid C/I wins. The two may come from different
                // entries.
                for (int cchDataIndex = 0; cchDataIndex < dataBlock.NumberOfColorCode; ++cchDataIndex)
                {
                    if (dataBlock.CchData[cchDataIndex].ColorCodes.Count > 0)
                    {
                        // Only the first color code of an entry is used.
                        bsic = new GsmBsic((byte)dataBlock.CchData[cchDataIndex].ColorCodes[0]);
                    }

                    var tmpCi = dataBlock.CchData[cchDataIndex].CI.Value;
                    // Invalid C/I readings never overwrite a valid one found in an earlier entry.
                    if (CarrierInterferenceValid(tmpCi))
                    {
                        ci = tmpCi;
                    }
                }

                // We don't care if the channel is invalid.
                if (arfcn.IsValid)
                {
                    this.AddOrUpdateArfcn(arfcn, band, bsic, ci, rxLev);
                }
            }

            // Nothing is published until the channel list holds at least one scanned channel.
            if (this.ChannelList.ScannedNoOfChannels > 0)
            {
                this.CreateInformationElements(msg.UtcTime);
            }
        }

        /// <summary>
        /// Called once to handle rssi channel response message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnPctelApiRssiChannelResponseMessage(RssiChannelResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Only work with GSM
            if (msg.ProtocolCode != PctelProtocolCodes.Gsm)
            {
                return;
            }

            // Convert to band and register the scan task if it has not been started yet.
            PairedBand band = msg.BandCode.GetGsmBand();
            if (!this.ScanTaskStarted(msg.ScanId))
            {
                this.FillScanTaskFromScanResponse(msg.ScanId, band, msg.DataBlocks);
                this.UpdateChannelListFromCurrentTasks();
            }

            // As above, DataBlocks must hold at least NumberOfDataBlocks entries.
            for (int dataBlockIndex = 0; dataBlockIndex < msg.NumberOfDataBlocks; ++dataBlockIndex)
            {
                var dataBlock = msg.DataBlocks[dataBlockIndex];

                GsmSignalStrength rxLev = new GsmSignalStrength((short)dataBlock.Value.Value, Unit.Dbm);
                var arfcn = new GsmArfcn((short)dataBlock.Channel.ChannelId);

                // We don't care if the channel is invalid.
                if (arfcn.IsValid)
                {
                    // This overload receives no BSIC or C/I, because the RSSI response carries
                    // only signal strength.
                    this.AddOrUpdateArfcn(arfcn, band, rxLev);
                }
            }

            if (this.ChannelList.ScannedNoOfChannels > 0)
            {
                this.CreateInformationElements(msg.UtcTime);
            }
        }

        /// <summary>
        /// Called once to handle stop scan message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A stop with an error status keeps the scan task and its channels.
            if (msg.ApiStatus != ApiStatus.PctelErrNoerr)
            {
                return;
            }

            // Results are cleared and marked out of context only when a known task was removed. A
            // stop for an unknown scan id changes nothing.
            if (this.RemoveScanTask(msg.ScanId, false))
            {
                this.ChannelList.Clear(null);
                this.CreateInformationElementsOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Registers a scan task with the channels of the given data blocks.
        /// </summary>
        /// <param name="scanTask">The scan task.</param>
        /// <param name="band">The band.</param>
        /// <param name="dataBlocks">The data blocks.</param>
        private void FillScanTaskFromScanResponse(int scanTask, PairedBand band, IEnumerable<ColorCodeChannelDataBlock> dataBlocks)
        {
            // Just create the channel list from the channel ids.
            List<Tuple<GsmArfcn, PairedBand>> arfcns = new List<Tuple<GsmArfcn, PairedBand>>();
            foreach (var dataBlock in dataBlocks)
            {
                GsmArfcn arfcn = new GsmArfcn((short)dataBlock.Channel.ChannelId);
                arfcns.Add(new Tuple<GsmArfcn, PairedBand>(arfcn, band));
            }

            this.AddScanTask(scanTask, arfcns);
        }

        /// <summary>
        /// Registers a scan task with the channels of the given data blocks.
        /// </summary>
        /// <param name="scanTask">The scan task.</param>
        /// <param name="band">The band.</param>
        /// <param name="dataBlocks">The data blocks.</param>
        private void FillScanTaskFromScanResponse(int scanTask, PairedBand band, IEnumerable<RssiChannelDataBlock> dataBlocks)
        {
            // Just create the channel list from the channel ids.
            List<Tuple<GsmArfcn, PairedBand>> arfcns = new List<Tuple<GsmArfcn, PairedBand>>();
            foreach (var dataBlock in dataBlocks)
            {
                GsmArfcn arfcn = new GsmArfcn((short)dataBlock.Channel.ChannelId);
                arfcns.Add(new Tuple<GsmArfcn, PairedBand>(arfcn, band));
            }

            this.AddScanTask(scanTask, arfcns);
        }
    }
}
