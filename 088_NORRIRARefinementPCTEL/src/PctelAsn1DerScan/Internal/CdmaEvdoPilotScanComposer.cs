/*
 * Turns PCTEL ASN.1 DER top-N pilot scan results into per-channel CDMA/EV-DO pilot data and
 * publishes it through the shared base composer. OnActivate keeps the base task running and routes
 * six message kinds. Scan requests, control requests and responses, and start/stop requests are
 * decoded and handed to a session helper that tracks scans by id. The helper is given the base
 * RemoveAll, Remove and Create callbacks. Result messages are processed only for scan ids the
 * helper accepts. For each channel, old data is cleared before new pilots are added, and Create is
 * called once per accepted message.
 */
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Business;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.PCTEL.PctelAsn1DerScan.Internal
{
    /// <summary>
    /// These identities are the same six messages that OnActivate filters on, plus the producer
    /// this composer serves.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PcTel_Asn1DerScan)]
    [ComposerDependency(MessageIdentity.PctelIcdTopNPilotScanResultMessage)]
    [ComposerDependency(MessageIdentity.PctelIcdControlResponse)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ScanRequest)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ControlRequest)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStartRequestMessage)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStopRequestMessage)]
    public class CdmaEvdoPilotScanComposer : global::NORRIRA.Refinement.Shared.CdmaEvdoPilotScanComposer
    {
        /// <summary>
        /// Holds the per-scan session state that decides which results are accepted and which band
        /// class applies.
        /// </summary>
        private readonly PctelAsn1DerCdmaTopNPilotScanSessionHelper scanSessionHelper;

        public CdmaEvdoPilotScanComposer() : base()
        {
            // Passes base-class methods as callbacks, so session events handled by the helper can
            // drop or publish data without going through this class.
            scanSessionHelper = new PctelAsn1DerCdmaTopNPilotScanSessionHelper(RemoveAll, Remove, Create);
        }

        #region Composer base members

        protected override IComposerTask OnActivate()
        {
            // Choice keeps BaseComposerTask active alongside these handlers, and each Receive
            // checks the message identity before the typed handler runs.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<PctelIcdTopNPilotScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdTopNPilotScanResultMessage), OnPctelIcdTopNPilotScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdControlRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ControlRequest), OnPctelIcdControlRequest),
                ComposerTaskBuilder.Receive<PctelIcdControlResponse>(msg => msg.IsMessage(MessageIdentity.PctelIcdControlResponse), OnPctelIcdControlResponse),
                ComposerTaskBuilder.Receive<PctelIcdScanRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ScanRequest), OnPctelIcdScanRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStartRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStartRequestMessage), scanSessionHelper.OnNorriraScanStartRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStopRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStopRequestMessage), scanSessionHelper.OnNorriraScanStopRequest)
            );
        }

        /// <summary>
        /// Each new instance builds its own helper, so session state is not shared between
        /// composers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoPilotScanComposer();
        }
        #endregion

        #region Messages handling

        private void OnPctelIcdTopNPilotScanResultMessage(PctelIcdTopNPilotScanResultMessage msg)
        {
            // All optional nodes down to TopNPilot must be present. Otherwise the message is
            // ignored, and nothing is cleared or created.
            if (msg.TryDecodeMessage() && msg.Data.OptionalScanId != null && msg.Data.OptionalBody != null && msg.Data.OptionalBody.OptionalData != null
                && msg.Data.OptionalBody.OptionalData.OptionalTopNPilot != null)
            {
                int scanId = msg.Data.OptionalScanId.Value.Value;
                bool anyChannel = false;

                // Scan ids that the helper does not report as supported are skipped entirely.
                if (scanSessionHelper.HasSupportedScanProtocol(scanId))
                {
                    // Falls back to BandClass0 when the helper has no band class for this scan.
                    CdmaBandClass cdmaBandClass = scanSessionHelper.GetBandClassOrDefault(scanId, CdmaBandClass.BandClass0);                    

                    foreach (var channelPilotBlockElement in msg.Data.OptionalBody.OptionalData.OptionalTopNPilot.ChannelPilotBlocks)
                    {
                        var channelPilotBlock = channelPilotBlockElement.ChannelPilotBlock;

                        ReceivedSignalStrength channelPower = ReceivedSignalStrength.InvalidValue;
                        if (channelPilotBlock.OptionalIo != null)
                        {
                            // Raw Io is in hundredths of a dBm, so -8550 becomes -85.5 dBm. A
                            // missing Io leaves InvalidValue, which is still passed to the
                            // validity check and stored in ChannelData.
                            channelPower = new ReceivedSignalStrength(channelPilotBlock.OptionalIo.Value / 100.0, Unit.Dbm);
                        }

                        if (channelPilotBlock.OptionalChannel != null && channelPilotBlock.OptionalChannel.OptionalNumber != null)
                        {
                            CdmaChannelNumber channelNumber = new CdmaChannelNumber((short)channelPilotBlock.OptionalChannel.OptionalNumber.Value);
                            List<PilotData> pilotDataList = new List<PilotData>();

                            // Clearing first means that if every pilot on this channel fails
                            // validation, the channel ends with no data instead of stale pilots
                            // from an earlier result.
                            ClearData(scanId, channelNumber);

                            if (channelPilotBlock.OptionalPilotBlocks != null)
                            {                                
                                foreach (var pilotBlockElement in channelPilotBlock.OptionalPilotBlocks.PilotBlocks)
                                {
                                    var pilotBlock = pilotBlockElement.PilotBlock;

                                    var pilotData = new PilotData();
                                    if (pilotBlock.OptionalPilotId != null)
                                    {
                                        int pilotId = pilotBlock.OptionalPilotId.Value;

                                        pilotData.PilotPn = pilotId;

                                        // Fields whose raw values are sentinels keep their
                                        // PilotData defaults.
                                        ProcessPilotBlock(pilotData, pilotBlock);

                                        // A pilot is kept only if its data is fully valid, its
                                        // status is present and OK, and its values are consistent
                                        // with the pilot id and channel power. Pilots without an
                                        // id never reach this check.
                                        if (PctelCdmaCommon.IsAnyScanDataFullValid(pilotData) && pilotBlock.OptionalStatus != null && PctelCdmaCommon.IsDtiPilotStatusOk((uint)pilotBlock.OptionalStatus.Value) && PctelCdmaCommon.IsValidityOfScanDataOk(pilotData, (ushort)pilotId, channelPower))
                                        {
                                            pilotDataList.Add(pilotData);
                                        }
                                    }
                                }
                            }

                            // A ChannelData entry is added only if at least one pilot passed.
                            if (pilotDataList.Count > 0)
                            {
                                var channelData = new ChannelData(channelNumber, channelPower, pilotDataList, cdmaBandClass);

                                AddPilotScan(scanId, channelData);
                            }

                            // Set for every block that has a channel number, even when none of its
                            // pilots were kept.
                            anyChannel = true;
                        }
                    }

                    // If no block carried a channel number, all data for the scan is cleared.
                    if (!anyChannel)
                    {
                        ClearData(scanId);
                    }

                    // Runs once per message, after all channels have been processed, and is
                    // stamped with the message's UTC time.
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// A time offset of 32767 and a delay spread of 255 are treated as absent. Ec/Io validity
        /// and conversion are delegated to the shared helper.
        /// </summary>
        private static void ProcessPilotBlock(PilotData pilotData, IePilotBlock pilotBlock)
        {
            //Converting the PilotBlock stuff into PilotData structure
            PctelAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalTimeOffset, x => x != 32767, x => pilotData.Delay = (short)x);
            PctelAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalDelaySpread, x => x != 255, x => pilotData.DelaySpread = (byte)x);
            PctelAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalEcIo, PctelAsn1DerCommon.IsValidEcIoValue, x => pilotData.EcIo = PctelAsn1DerCommon.FromRawEcIoValue(x));
            PctelAsn1DerCommon.ProcessValueIfExists(pilotBlock.OptionalAggregateEcIo, PctelAsn1DerCommon.IsValidEcIoValue, x => pilotData.AggregatedEcIo = PctelAsn1DerCommon.FromRawEcIoValue(x));
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void OnPctelIcdScanRequest(PctelIcdScanRequest msg)
        {
            // A request that fails to decode is ignored, leaving session state unchanged.
            if (msg.TryDecodeMessage())
            {
                scanSessionHelper.OnPctelScanRequest(msg);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void OnPctelIcdControlRequest(PctelIcdControlRequest msg)
        {
            // A control request that does not decode is not forwarded to the helper.
            if (msg.TryDecodeMessage())
            {
                scanSessionHelper.OnControlRequest(msg);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void OnPctelIcdControlResponse(PctelIcdControlResponse msg)
        {
            // Only successfully decoded responses update the helper's session tracking.
            if (msg.TryDecodeMessage())
            {
                scanSessionHelper.OnControlResponse(msg);
            }
        }

        #endregion
    }
}
