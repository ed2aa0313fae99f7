/*
 * Turns each CdmaEvdoPilotScan information element into a read-only list of scanned channel
 * numbers, one entry per slot of the scan's ScannedChannels and in the same order. OnActivate
 * registers a receive task that sends only elements identified as CdmaEvdoPilotScan to
 * OnCdmaEvdoPilotScan. That handler builds the list and passes it, with the scan's UTC time, to
 * the base class's CreateIfChanged.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer for the CDMA EVDO Pilot Scan Channel Number
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ChannelStatus)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    public sealed class CdmaEvdoPilotScanChannelNumberComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanChannelNumberComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The predicate checks the element identity as well as the generic type. ChannelStatus
            // is declared as a dependency above, but no task for it is registered here.
            return ComposerTaskBuilder
                .Receive<NORRIRA.InformationElement.CdmaEvdoPilotScan>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CdmaEvdoPilotScan),
                    OnCdmaEvdoPilotScan);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoPilotScanChannelNumberComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoPilotScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoPilotScan</param>
        private void OnCdmaEvdoPilotScan(NORRIRA.InformationElement.CdmaEvdoPilotScan ie)
        {
            // Entry i always matches ScannedChannels[i]. For example, slots [A, null, B] give [A's
            // channel, InvalidValue, B's channel], so positions stay aligned with the other
            // per-channel composers.
            List<CdmaChannelNumber> scannedChannels = new List<CdmaChannelNumber>();
            // When the scan is out of context, the loop is skipped and the empty list is still
            // passed on.
            if (ie.InContext)
            {
                foreach (ChannelData channelData in ie.Value.ScannedChannels)
                {
                    if (channelData != null)
                    {
                        scannedChannels.Add(channelData.ScannedChannelNumber);
                    }
                    else
                    {
                        // Default to an invalid channel number instead of the previous page's 
                        // scanned channel number (which might result in a residual display).
                        scannedChannels.Add(CdmaChannelNumber.InvalidValue);
                    }
                }
            }
            // Runs on every scan, in or out of context.
            CreateIfChanged(ie.UtcTime, scannedChannels.AsReadOnly());
        }
    }
}
