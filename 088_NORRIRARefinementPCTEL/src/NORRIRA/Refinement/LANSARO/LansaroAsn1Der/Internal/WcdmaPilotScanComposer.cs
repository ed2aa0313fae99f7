/*
 * Turns Lansaro WCDMA top-N pilot scan results into per-channel pilot scan data. A session helper
 * handles scan start, stop, control and scan requests, and a result is used only when the helper
 * reports a supported protocol for its scan id. The helper also gets the base class's RemoveAll,
 * Remove and Create as callbacks, so session changes and result handling act on the same composer
 * state. For each accepted result, ClearData runs per reported channel, the filtered pilot items
 * are added, and Create is called with the message time.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.LANSARO.Utility;

namespace NORRIRA.Refinement.LANSARO.LansaroAsn1Der.Internal
{
    [ComposerDependency((Decoder.Framework.MessageIdentification.MessageIdentities.LansaroIcdControlRequest))]
    [ComposerDependency((Decoder.Framework.MessageIdentification.MessageIdentities.LansaroIcdControlResponse))]
    [ComposerDependency((Decoder.Framework.MessageIdentification.MessageIdentities.LansaroNorriraScanStopRequestMessage))]
    [ComposerDependency((Decoder.Framework.MessageIdentification.MessageIdentities.LansaroNorriraScanStartRequestMessage))]
    [ComposerDependency((Decoder.Framework.MessageIdentification.MessageIdentities.LansaroIcdTopNPilotScanResult))]
    [ComposerDependency((Decoder.Framework.MessageIdentification.MessageIdentities.LansaroIcdScanRequest))]
    [ComposerProducerIdentity(ProducerIdentities.Lansaro)]
    public class WcdmaPilotScanComposer : Shared.WcdmaPilotScanComposer
    {
        /// <summary>
        /// Holds this instance's scan session state, which decides whether results for a given scan
        /// id are processed at all.
        /// </summary>
        private readonly LansaroAsn1DerTopNPilotScanSessionHelper scanSessionHelper;
        #region Constructor

        public WcdmaPilotScanComposer()
        {
            // Passes the base class's RemoveAll, Remove and Create as delegates so the helper can
            // call them from its own handlers, together with the WCDMA protocol code.
            scanSessionHelper = new LansaroAsn1DerTopNPilotScanSessionHelper(RemoveAll, Remove, Create, LansaroProtocolCodes.Wcdma);
        }
        #endregion

        #region NORRIRA Composer

        protected override IComposerTask OnActivate()
        {
            // The base task or one of the receives handles each message, each receive matching one
            // exact message identity. Start and stop requests go straight to the helper without a
            // decode step, unlike the other three Lansaro messages.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,

                ComposerTaskBuilder.Receive<LansaroIcdTopNPilotScanResultMessage>(
                    (msg) => msg.IsMessage(MessageIdentities.LansaroIcdTopNPilotScanResult),
                    OnLansaroIcdTopNPilotScanResultMessage),

                ComposerTaskBuilder.Receive<LansaroIcdControlRequest>(
                    (msg) => msg.IsMessage(MessageIdentities.LansaroIcdControlRequest),
                    OnLansaroIcdControlRequest),

                ComposerTaskBuilder.Receive<LansaroIcdControlResponse>(
                    (msg) => msg.IsMessage(MessageIdentities.LansaroIcdControlResponse),
                    OnLansaroIcdControlResponse),

                ComposerTaskBuilder.Receive<LansaroIcdScanRequest>(
                    (msg) => msg.IsMessage(MessageIdentities.LansaroIcdScanRequest),
                    OnLansaroIcdScanRequest),

                ComposerTaskBuilder.Receive<LansaroNorriraScanStartRequestMessage>(
                    (msg) => msg.IsMessage(MessageIdentities.LansaroNorriraScanStartRequestMessage),
                    scanSessionHelper.OnNorriraScanStartRequest),

                ComposerTaskBuilder.Receive<LansaroNorriraScanStopRequestMessage>(
                    (msg) => msg.IsMessage(MessageIdentities.LansaroNorriraScanStopRequestMessage),
                    scanSessionHelper.OnNorriraScanStopRequest));
        }

        protected override IComposer OnCreateDefault()
        {
            // Each default instance builds its own session helper, so scan sessions are not shared
            // between composer instances.
            return new WcdmaPilotScanComposer();
        }

        #endregion

        #region Lansaro Message Handling

        private void OnLansaroIcdTopNPilotScanResultMessage(LansaroIcdTopNPilotScanResultMessage msg)
        {
            // A result that fails to decode or lacks the scan id or any level of the nested top-N
            // pilot part is dropped without calling Create.
            if (msg.TryDecodeMessage() && msg.Data.OptionalScanId != null && msg.Data.OptionalBody != null &&
                msg.Data.OptionalBody.OptionalData != null && msg.Data.OptionalBody.OptionalData.OptionalTopNPilot != null)
            {
                var scanId = msg.Data.OptionalScanId.Value.Value;
                var channelFound = false;
                // Results for scans the helper does not report as having a supported protocol are
                // ignored entirely.
                if (scanSessionHelper.HasSupportedScanProtocol(scanId))
                {
                    foreach (var channelPilotBlockElement in msg.Data.OptionalBody.OptionalData.OptionalTopNPilot.ChannelPilotBlocks)
                    {
                        var channelPilotBlock = channelPilotBlockElement.ChannelPilotBlock;
                        // Io is read once per channel block, and the same object is later set on
                        // every pilot item of that block. The raw value is in hundredths of a dB,
                        // so -8550 becomes -85.5 dB.
                        ReceivedSignalStrength optionalIo = null;
                        if (channelPilotBlock.OptionalIo != null)
                        {
                            optionalIo = new ReceivedSignalStrength(channelPilotBlock.OptionalIo.Value / 100d, Unit.Decibel);
                        }
                        // Channel blocks without a channel number are skipped and do not set
                        // channelFound.
                        if (channelPilotBlock.OptionalChannel != null && channelPilotBlock.OptionalChannel.OptionalNumber != null)
                        {
                            var uarfcn = new Uarfcn((short) channelPilotBlock.OptionalChannel.OptionalNumber.Value);
                            ClearData(scanId, uarfcn);

                            var wcdmaPilotScanData =
                                new NORRIRA.Refinement.Utility.WcdmaScanning.WcdmaPilotScanData(uarfcn);
                            // The channel's scan data is still added below when there are no pilot
                            // blocks or every item is rejected, so an empty entry is reported for
                            // that channel.
                            if (channelPilotBlock.OptionalPilotBlocks != null)
                            {
                                foreach (var pilotBlockElement in channelPilotBlock.OptionalPilotBlocks.PilotBlocks)
                                {
                                    var pilotBlock = pilotBlockElement.PilotBlock;
                                    var scanDataItem = new NORRIRA.Refinement.Utility.WcdmaScanning.WcdmaPilotScanDataItem();
                                    if (optionalIo != null)
                                    {
                                        scanDataItem.Io = optionalIo;
                                    }
                                    // Pilot blocks without a pilot id never reach
                                    // ProcessPilotBlock and are dropped.
                                    if (pilotBlock.OptionalPilotId != null)
                                    {
                                        var primaryScramblingCode = pilotBlock.OptionalPilotId.Value;
                                        scanDataItem.ScramblingCode = new ScramblingCode((short) primaryScramblingCode, false);

                                        ProcessPilotBlock(scanDataItem, pilotBlock);

                                        // An item is kept only if it passes all four checks: valid
                                        // scan data, a status that is present and judged OK, and a
                                        // validity check using the scrambling code and the channel
                                        // Io.
                                        if (LansaroWcdmaCommon.IsAnyScanDataFullValid(scanDataItem) &&
                                            pilotBlock.OptionalStatus != null &&
                                            LansaroWcdmaCommon.IsDtiPilotStatusOk((uint) pilotBlock.OptionalStatus.Value) &&
                                            LansaroWcdmaCommon.IsValidityOfScanDataOk(scanDataItem, (ushort) primaryScramblingCode,
                                                scanDataItem.Io))
                                        {
                                            wcdmaPilotScanData.AddItem(scanDataItem);
                                        }
                                    }
                                }
                            }

                            AddPilotScanWithZeroBasedScanId(scanId, wcdmaPilotScanData);
                            channelFound = true;
                        }
                    }
                    // If no channel block carried a channel number, ClearData is called for the
                    // whole scan instead.
                    if (!channelFound)
                    {
                        ClearData(scanId);
                    }

                    // Create runs for every result of a supported scan, whether or not any channel
                    // or pilot was found.
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Copies each optional field into the item only when it is present and passes its check,
        /// leaving other fields unset. The Ec/Io fields share one check and conversion. SIR is in
        /// hundredths, so raw 1234 becomes 12.34, and raw -30000 or lower is discarded.
        /// </summary>
        private static void ProcessPilotBlock(NORRIRA.Refinement.Utility.WcdmaScanning.WcdmaPilotScanDataItem scanDataItem, Decoder.Messages.Lansaro.IePilotBlock pilotBlock)
        {
            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalTimeOffset, x => x < 38400, x => scanDataItem.TimeOffset = x); //Bound given by protocol
            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalDelaySpread, x => x != 255, x => scanDataItem.DelaySpread = (short) x); //255 means invalid

            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalEcIo, LansaroAsn1DerCommon.IsValidEcIoValue, x => scanDataItem.PeakEcIo = LansaroAsn1DerCommon.FromRawEcIoValue(x));
            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalAggregateEcIo, LansaroAsn1DerCommon.IsValidEcIoValue, x => scanDataItem.AggregatedEcIo = LansaroAsn1DerCommon.FromRawEcIoValue(x));
            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalEpsIo, LansaroAsn1DerCommon.IsValidEcIoValue, x => scanDataItem.PschEcIo = LansaroAsn1DerCommon.FromRawEcIoValue(x));
            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalSir, x => x > -30000, x => scanDataItem.Sir = x / 100d);
            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalEssIo, LansaroAsn1DerCommon.IsValidEcIoValue, x => scanDataItem.SschEcIo = LansaroAsn1DerCommon.FromRawEcIoValue(x));

            LansaroAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalRakeFingerCount, x => x != 255, x => scanDataItem.RakeFingers = (short)x); //255 means no measurement available
        }

        private void OnLansaroIcdControlRequest(LansaroIcdControlRequest msg)
        {
            // A control request that fails to decode never reaches the helper, and the two
            // handlers below follow the same rule.
            if (msg.TryDecodeMessage())
            {
                scanSessionHelper.OnControlRequest(msg);
            }
        }

        private void OnLansaroIcdControlResponse(LansaroIcdControlResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                scanSessionHelper.OnControlResponse(msg);
            }
        }

        private void OnLansaroIcdScanRequest(LansaroIcdScanRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                scanSessionHelper.OnLansaroScanRequest(msg);
            }
        }

        #endregion
    }
}
