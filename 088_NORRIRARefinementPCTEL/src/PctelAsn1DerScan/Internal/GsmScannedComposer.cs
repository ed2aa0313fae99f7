/*
 * Turns PCTEL ASN.1 DER scanner messages into GSM scanned-channel information elements. The
 * constructor gives a session helper callbacks that remove all scan tasks, remove one scan task,
 * and create elements. Control, scan start and scan stop messages go straight to that helper; scan
 * requests and the two kinds of result message are handled here. A scan request registers its
 * channels with the helper under its scan id, and results are used only for scan ids the helper
 * reports as active. The first result for a scan id builds a scan task from the channels it
 * carries; then each block's measurements are added and elements are created for the message time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel;
using Microsoft.Practices.ObjectBuilder2;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Common;
using NORRIRA.Refinement.PCTEL.Internal;
using NORRIRA.Refinement.PCTEL.Utility;

namespace NORRIRA.Refinement.PCTEL.PctelAsn1DerScan.Internal
{
    /// <summary>
    /// The seven dependency attributes list the same message identities that OnActivate receives.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PctelAsn1DerScan)]
    [ComposerDependency(MessageIdentity.PctelIcdColorCodeScanResult)]
    [ComposerDependency(MessageIdentity.PctelIcdRssiScanResultMessage)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ControlRequest)]
    [ComposerDependency(MessageIdentity.PctelIcdControlResponse)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ScanRequest)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStartRequestMessage)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStopRequestMessage)]
    public class GsmScannedComposer : Common.GsmScannedComposer
    {
        /// <summary>
        /// Tracks scan sessions by scan id and is shared by every handler in this class, so a
        /// result is only processed after the helper has accepted a session for its scan id.
        /// </summary>
        private readonly PctelAsn1DerRssiScanSessionHelper scanSessionHelper;

        public GsmScannedComposer()
        {
            // The helper gets back-references into this composer: clearing all tasks, removing one
            // task by scan id (both with true), the Create method below, and a one-element array
            // of protocol codes.
            scanSessionHelper = new PctelAsn1DerRssiScanSessionHelper(() => RemoveAllScanTasks(true), scanId => RemoveScanTask(scanId, true), Create, new []{PctelProtocolCodes.PctelAsn1DerScan});
        }

        protected override IComposerTask OnActivate()
        {
            // Each branch filters by message identity and then hands the typed message to a
            // handler here or on the session helper.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PctelIcdColorCodeScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdColorCodeScanResult), OnPctelIcdColorCodeScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdRssiScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdRssiScanResultMessage), OnPctelIcdRssiScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdControlRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ControlRequest), scanSessionHelper.OnControlRequest),
                ComposerTaskBuilder.Receive<PctelIcdControlResponse>(msg => msg.IsMessage(MessageIdentity.PctelIcdControlResponse), scanSessionHelper.OnControlResponse),
                ComposerTaskBuilder.Receive<PctelIcdScanRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ScanRequest), OnPctelScanRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStartRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStartRequestMessage), scanSessionHelper.OnNorriraScanStartRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStopRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStopRequestMessage), scanSessionHelper.OnNorriraScanStopRequest)
                );
        }

        /// <summary>
        /// Returns a new instance, which builds its own session helper, so no session state is
        /// shared with this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedComposer();
        }

        /// <summary>
        /// Decoding must succeed and both scan id and body must be present. Color-code channels
        /// take precedence; RSSI channels are used only when there are no color-code channels, and
        /// a request with neither does nothing.
        /// </summary>
        private void OnPctelScanRequest(PctelIcdScanRequest msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalScanId != null && msg.OptionalBody != null)
            {
                int scanId = msg.OptionalScanId.Value.Value;
                if (msg.OptionalBody.OptionalColorCode != null && msg.OptionalBody.OptionalColorCode.OptionalChannels != null)
                {
                    scanSessionHelper.OnScanChannels(scanId, msg.OptionalBody.OptionalColorCode.OptionalChannels);
                }
                else if (msg.OptionalBody.OptionalRssi != null && msg.OptionalBody.OptionalRssi.OptionalChannels != null)
                {
                    scanSessionHelper.OnScanChannels(scanId, msg.OptionalBody.OptionalRssi.OptionalChannels);
                }
            }
        }

        private void OnPctelIcdColorCodeScanResultMessage(PctelIcdColorCodeScanResultMessage msg)
        {
            int scanId;
            // The conditions short-circuit, so the scan id is read only after decoding succeeds,
            // and the session check uses that scan id.
            if (msg.TryDecodeMessage() && msg.Data.TryGetScanId(out scanId) && scanSessionHelper.HasActiveSession(scanId))
            {
                IeColorCodeScanResult ccScanResult;
                if (TryGetColorCodeScanResult(msg, out ccScanResult) && ccScanResult.OptionalColorCodeScanList != null)
                {
                    ReadOnlyCollection<IeColorCodeScanSequence.BlocksElement> ccNumberOfSignalsElements = ccScanResult.OptionalColorCodeScanList.Blocks;
                    if (ccNumberOfSignalsElements.Count > 0)
                    {
                        // The band comes from what the helper recorded for this scan id, not from
                        // the result message itself.
                        PairedBand band = PctelConversionHelper.GetGsmBand(scanSessionHelper.GetScannedBand(scanId));
                        // Add a new task to the Scan Task list if needed.
                        if (!ScanTaskStarted(scanId))
                        {
                            // The scan task is built from this first result's channels only once
                            // per scan id, and the channel list is refreshed from all current
                            // tasks right after it.
                            FillScanTaskFromScanResponse(scanId, band, ccNumberOfSignalsElements);
                            UpdateChannelListFromCurrentTasks();
                        }

                        // Blocks are added only after the task exists, and Create runs only when
                        // the result had at least one block.
                        ccNumberOfSignalsElements.ForEach(ccBlock => AddColorCodeScanDataItem(ccBlock, band));
                        Create(msg.UtcTime);
                    }
                }
            }
        }

        private void OnPctelIcdRssiScanResultMessage(PctelIcdRssiScanResultMessage msg)
        {
            int scanId;
            IeRssiScanResult rssiScanResult;
            if (msg.TryDecodeMessage() && msg.Data.TryGetScanId(out scanId) && scanSessionHelper.HasActiveSession(scanId) && msg.TryGetRssiResultBody(out rssiScanResult))
            {
                ReadOnlyCollection<IeRssiScanResult.RssiScanDataBlocksElement> rssiElements = rssiScanResult.RssiScanDataBlocks;
                if (rssiElements.Count > 0)
                {
                    PairedBand band = PctelConversionHelper.GetGsmBand(scanSessionHelper.GetScannedBand(scanId));
                    // Add a new task to the Scan Task list if needed.
                    if (!ScanTaskStarted(scanId))
                    {
                        FillScanTaskFromScanResponse(scanId, band, rssiElements);
                        UpdateChannelListFromCurrentTasks();
                    }

                    rssiElements.ForEach(rssiBlock => AddRssiScanDataItem(rssiBlock, band));
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Blocks without a channel number are skipped, so the task list can be empty and is still
        /// added under the scan id.
        /// </summary>
        private void FillScanTaskFromScanResponse(int scanId, PairedBand band, IEnumerable<IeColorCodeScanSequence.BlocksElement> ccBlocks)
        {
            List<Tuple<GsmArfcn, PairedBand>> scanTask = new List<Tuple<GsmArfcn, PairedBand>>();
            foreach (IeColorCodeScanSequence.BlocksElement ccBlock in ccBlocks)
            {
                IeColorCodeChannelBlock body = ccBlock.Block;
                if (body.OptionalChannel != null && body.OptionalChannel.OptionalNumber != null)
                {
                    GsmArfcn arfcn = new GsmArfcn((short)body.OptionalChannel.OptionalNumber.Value);
                    scanTask.Add(new Tuple<GsmArfcn, PairedBand>(arfcn, band));
                }
            }
            AddScanTask(scanId, scanTask);
        }

        /// <summary>
        /// Same as the color-code overload, but reads the channel from the RSSI data block.
        /// </summary>
        private void FillScanTaskFromScanResponse(int scanId, PairedBand band, IEnumerable<IeRssiScanResult.RssiScanDataBlocksElement> rssiBlocks)
        {
            List<Tuple<GsmArfcn, PairedBand>> scanTask = new List<Tuple<GsmArfcn, PairedBand>>();
            foreach (IeRssiScanResult.RssiScanDataBlocksElement rssiBlock in rssiBlocks)
            {
                IeRssiScanDataBlock body = rssiBlock.RssiScanDataBlock;
                if (body.OptionalChannel != null && body.OptionalChannel.OptionalNumber != null)
                {
                    GsmArfcn arfcn = new GsmArfcn((short)body.OptionalChannel.OptionalNumber.Value);
                    scanTask.Add(new Tuple<GsmArfcn, PairedBand>(arfcn, band));
                }
            }
            AddScanTask(scanId, scanTask);
        }

        private void AddColorCodeScanDataItem(IeColorCodeScanSequence.BlocksElement ccBlock, PairedBand band)
        {
            IeColorCodeChannelBlock body = ccBlock.Block;
            if (body.OptionalChannel != null && body.OptionalChannel.OptionalNumber != null)
            {
                GsmArfcn arfcn = new GsmArfcn((short)body.OptionalChannel.OptionalNumber.Value);
                // These defaults stay when the matching field is missing or out of range, so a
                // channel can still be added with an invalid strength or BSIC.
                GsmSignalStrength signalStrength = GsmSignalStrength.InvalidValue;
                GsmBsic bsic = GsmBsic.InvalidValue;
                double? ci = null;

                // RSSI is read in hundredths of a dBm and accepted from -12000 to 0. For example,
                // -8549 becomes -85.49 and rounds to -85 dBm; values outside the range leave the
                // invalid default.
                body.OptionalChannelRssi.ProcessValueIfExists(value => value >= -12000 && value <= 0, value => signalStrength = new GsmSignalStrength((short)Math.Round(value / 100.0), Unit.Dbm));

                if (body.OptionalColorCodes != null)
                {
                    // Every entry overwrites bsic and ci when it has a value, so the last entry
                    // that has a value decides each one.
                    foreach (IeColorCodesSequence.ColorCodesElement colorCode in body.OptionalColorCodes.ColorCodes)
                    {
                        if (colorCode.ColorCodes.OptionalColorCode != null)
                        {
                            bsic = new GsmBsic((byte)colorCode.ColorCodes.OptionalColorCode.Value);
                        }
                        // C/I is also in hundredths, accepted from -1000 to 4000 (-10.0 to 40.0).
                        // For example, 1250 gives 12.5.
                        colorCode.ColorCodes.OptionalCToI.ProcessValueIfExists(value => value >= -1000 && value <= 4000, value => ci = value / 100.0);
                    }
                }

                // An ARFCN that is not valid is dropped here, after the measurements were parsed.
                if (arfcn.IsValid)
                {
                    AddOrUpdateArfcn(arfcn, band, bsic, ci, signalStrength);
                }
            }
        }

        private void AddRssiScanDataItem(IeRssiScanResult.RssiScanDataBlocksElement rssiBlock, PairedBand band)
        {
            IeRssiScanDataBlock body = rssiBlock.RssiScanDataBlock;
            if (body.OptionalChannel != null && body.OptionalChannel.OptionalNumber != null)
            {
                GsmArfcn arfcn = new GsmArfcn((short)body.OptionalChannel.OptionalNumber.Value);

                if (arfcn.IsValid)
                {
                    // The channel is added only when an RSSI value is present and from -12000 to
                    // 0. For example, -10000 gives -100 dBm. Otherwise no data item is made for
                    // this channel.
                    body.OptionalValue.ProcessValueIfExists(value => value >= -12000 && value <= 0, value => AddOrUpdateArfcn(arfcn, band, new GsmSignalStrength((short)Math.Round(value / 100.0), Unit.Dbm)));
                }
            }
        }

        /// <summary>
        /// Walks the optional body, data and color-code chain, and fails as soon as any link is
        /// null.
        /// </summary>
        private static bool TryGetColorCodeScanResult(PctelIcdColorCodeScanResultMessage msg, out IeColorCodeScanResult scanResult)
        {
            if (msg.Data.OptionalBody != null && msg.Data.OptionalBody.OptionalData != null && msg.Data.OptionalBody.OptionalData.OptionalColorCode != null)
            {
                scanResult = msg.Data.OptionalBody.OptionalData.OptionalColorCode;
                return true;
            }
            scanResult = null;
            return false;
        }

        /// <summary>
        /// Builds elements in context when scanned channels are known, otherwise out of context.
        /// The session helper also calls this through the callback it was given.
        /// </summary>
        private void Create(UtcTime utcTime)
        {
            if (HasScannedChannels)
            {
                base.CreateInformationElements(utcTime);
            }
            else
            {
                base.CreateInformationElementsOutOfContext(utcTime);
            }
        }
    }
}
