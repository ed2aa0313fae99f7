/*
 * Tracks which scan numbers the PCTEL scanner is currently running and turns scan traffic into
 * scan indications. Each decoded scan-data message with a usable scan number calls the inherited
 * Create with the message time and records that number in activeScans. A decoded stop-scan message
 * removes its number, and once no numbers remain CreateOutOfContext is called. The receive
 * branches are combined with the inherited SharedComposerTask through ComposerTaskBuilder.Choice,
 * and the ComposerDependency attributes list the same message identities that the receive
 * predicates test.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Common;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    [ComposerDependency(MessageIdentity.PctelColorCodeControlChannelScan)]
    [ComposerDependency(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_DATA_MSG_RESP)]
    [ComposerDependency(MessageIdentity.EnhancedTopNSignalScanDataMessageResponse)]
    [ComposerDependency(MessageIdentity.PilotScanDataMessage)]
    [ComposerDependency(MessageIdentity.RF_MODES_WCDMA_SPECTRUM_ANALYSIS_UL_DATA_NEW)]
    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    [ComposerDependency(MessageIdentity.PctelWcdmaScanUsingRfPathProtocol)]
    [ComposerDependency(MessageIdentity.PctelTopNPilotScanData)]
    [ComposerDependency(MessageIdentity.TopNSignalScanDataMessageResponse)]
    [ComposerDependency(MessageIdentity.PCTEL_Code_Domain_Scan_Data_Message_Response)]

    [ComposerProducerIdentity(ProducerIdentity.PctelScan)]
    public class ScanIndicationComposer : NORRIRA.Refinement.Shared.ScanIndicationComposer
    {
        /// <summary>
        /// Scan numbers seen in data messages and not yet stopped. Because this is a set, repeated
        /// data for scan 4 keeps a single entry, so one stop for 4 is enough to remove it.
        /// </summary>
        private readonly ISet<int> activeScans;

        public ScanIndicationComposer()
        {
            activeScans = new HashSet<int>();
        }

        protected override IComposerTask OnActivate()
        {
            // Each Receive branch matches on both the message type and its MessageIdentity. These
            // branches sit alongside the inherited SharedComposerTask in one Choice.
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<PctelPilotScanDataMessage>(msg => msg.IsMessage(MessageIdentity.PilotScanDataMessage), OnPctelPilotScanDataMessage),
                ComposerTaskBuilder.Receive<PctelTopNPilotScanDataMessage>(msg => msg.IsMessage(MessageIdentity.PctelTopNPilotScanData), OnPctelTopNPilotScanDataMessage),
                ComposerTaskBuilder.Receive<PctelCodeDomainScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.PCTEL_Code_Domain_Scan_Data_Message_Response), OnPctelCodeDomainScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelEnhancedPowerScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_DATA_MSG_RESP), OnPctelEnhancedPowerScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelColorCodeControlChannelScan>(msg => msg.IsMessage(MessageIdentity.PctelColorCodeControlChannelScan), OnPctelColorCodeControlChannelScan),
                ComposerTaskBuilder.Receive<PctelTopNSignalScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.TopNSignalScanDataMessageResponse), OnPctelTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelEnhancedTopNSignalScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.EnhancedTopNSignalScanDataMessageResponse), OnPctelEnhancedTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelSpectrumAnalysisUplinkDataMessage>(msg => msg.IsMessage(MessageIdentity.RF_MODES_WCDMA_SPECTRUM_ANALYSIS_UL_DATA_NEW), OnPctelSpectrumAnalysisUplinkDataMessage),
                ComposerTaskBuilder.Receive<PctelTimeslotScanDataMessage>(msg => msg.IsMessage(MessageIdentity.PctelWcdmaScanUsingRfPathProtocol), OnPctelTimeslotScanDataMessage),
                ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan), OnPctelStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with an empty activeScans, so no active scans carry over from
            // this instance.
            return new ScanIndicationComposer();
        }

        private void OnPctelPilotScanDataMessage(PctelPilotScanDataMessage msg)
        {
            // Messages that fail to decode or lack the OptionalCORRECT part are dropped: no
            // indication is created and activeScans is unchanged. The same guard is repeated in
            // the other scan-data handlers.
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                // Create is called on every qualifying message, even when the scan number is
                // already active, and before the number is recorded.
                Create(msg.UtcTime);
                activeScans.Add((int)msg.OptionalCORRECT.ScanNumber);
            }
        }

        private void OnPctelTopNPilotScanDataMessage(PctelTopNPilotScanDataMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                Create(msg.UtcTime);
                activeScans.Add((int)msg.OptionalCORRECT.ScanNumber);
            }
        }

        private void OnPctelCodeDomainScanDataMessageResponse(PctelCodeDomainScanDataMessageResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalCORRECT != null)
                {
                    Create(msg.UtcTime);
                    activeScans.Add((int)msg.OptionalCORRECT.ScanNumber);
                }
            }
        }

        private void OnPctelColorCodeControlChannelScan(PctelColorCodeControlChannelScan msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
            {
                return;
            }

            Create(msg.UtcTime);
            activeScans.Add((int)msg.OptionalCORRECT.ScanNumber);
        }

        private void OnPctelSpectrumAnalysisUplinkDataMessage(PctelSpectrumAnalysisUplinkDataMessage msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
            {
                return;
            }

            Create(msg.UtcTime);
            activeScans.Add((int)msg.OptionalCORRECT.ScanNumber);
        }

        private void OnPctelTimeslotScanDataMessage(PctelTimeslotScanDataMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                Create(msg.UtcTime);
                activeScans.Add((int)msg.OptionalCORRECT.ScanNumber);
            }
        }

        private void OnPctelEnhancedTopNSignalScanDataMessageResponse(PctelEnhancedTopNSignalScanDataMessageResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                // This message carries its scan number inside a list of TLV elements rather than
                // directly, so GetScanId looks it up.
                var elements = msg.OptionalCORRECT.Contents;
                if (elements == null)
                {
                    return;
                }

                var scanId = GetScanId(elements);
                // When no element carries a scan number, the message is ignored entirely,
                // including the Create call, since there is nothing to add to activeScans.
                if (!scanId.HasValue)
                {
                    return;
                }

                Create(msg.UtcTime);
                activeScans.Add(scanId.Value);
            }
        }

        private void OnPctelEnhancedPowerScanDataMessageResponse(PctelEnhancedPowerScanDataMessageResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                var elements = msg.OptionalCORRECT.Contents;
                if (elements != null)
                {
                    var scanId = GetScanId(elements);
                    if (scanId.HasValue)
                    {
                        Create(msg.UtcTime);
                        activeScans.Add(scanId.Value);
                    }
                }
            }
        }

        private void OnPctelTopNSignalScanDataMessageResponse(PctelTopNSignalScanDataMessageResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null)
            {
                var elements = msg.OptionalCORRECT.Contents;
                if (elements == null)
                {
                    return;
                }

                var scanId = GetScanId(elements);
                if (!scanId.HasValue)
                {
                    return;
                }

                Create(msg.UtcTime);
                activeScans.Add(scanId.Value);
            }
        }

        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Removing a number that was never added is a no-op, so the count check below
                // still runs. A stop that arrives while no scans are active therefore also calls
                // CreateOutOfContext.
                activeScans.Remove((int)msg.ScanNumber);
                // Example: with {2, 5} active, a stop for 5 leaves {2} and nothing more happens. A
                // later stop for 2 empties the set, and CreateOutOfContext is called with that
                // message's time.
                if (activeScans.Count == 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Returns the scan number of the first element whose OptionalscanNumber is set, or null
        /// when the sequence is empty or no element has one. Example: elements without a number,
        /// with 3, and with 7 give 3, and later elements are not examined.
        /// </summary>
        private static int? GetScanId(IEnumerable<IeTlvElement> elementArray)
        {
            foreach (var element in elementArray)
            {
                if (element.OptionalscanNumber != null)
                {
                    return (int)element.OptionalscanNumber.ScanNumber;
                }
            }

            return null;
        }
    }
}
