/*
 * Extracts the Io value (a ReceivedSignalStrength) of each scanned channel from every
 * CdmaEvdoPilotScan. It publishes these values as a read-only list stamped with the scan's UTC
 * time. The receive task registered in OnActivate sends only elements identified as
 * CdmaEvdoPilotScan to OnCdmaEvdoPilotScan. The list index equals the channel's slot in
 * ScannedChannels, the same positions the channel number composer uses. Unlike that composer, this
 * one ends with Create rather than CreateIfChanged.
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
    /// Composer for the CDMA EVDO Pilot Scan Io
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ChannelStatus)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    public sealed class CdmaEvdoPilotScanIoComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Receive<NORRIRA.InformationElement.CdmaEvdoPilotScan>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CdmaEvdoPilotScan),
                    OnCdmaEvdoPilotScan);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoPilotScanIoComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoPilotScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoPilotScan</param>
        private void OnCdmaEvdoPilotScan(NORRIRA.InformationElement.CdmaEvdoPilotScan ie)
        {
            // One entry per slot, null slots included. For example, slots [A, null] give [A.Io,
            // InvalidValue].
            List<ReceivedSignalStrength> scannedChannels = new List<ReceivedSignalStrength>();
            // An out-of-context scan skips the loop, and an empty list is still published.
            if (ie.InContext)
            {
                foreach (ChannelData channelData in ie.Value.ScannedChannels)
                {
                    if (channelData != null)
                    {
                        scannedChannels.Add(channelData.Io);
                    }
                    else
                    {
                        // Default to an invalid Io instead of the previous page's scanned
                        // Io (which might result in a residual display).
                        scannedChannels.Add(ReceivedSignalStrength.InvalidValue);
                    }
                }
            }
            // Called for every received scan, so each scan produces a Create call.
            Create(ie.UtcTime, scannedChannels.AsReadOnly());
        }
    }
}
