/*
 * Collects the pilot delay spread values of every channel in a CdmaEvdoPilotScan, keyed by channel
 * slot and pilot position. It then builds the output element for the scan's UTC time. OnActivate
 * registers a task that passes only CdmaEvdoPilotScan elements to the handler. The handler calls
 * Reset first, adds values, and calls CreateInformationElement last.
 */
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
    /// Composer for the CDMA EVDO Pilot Scan Pilot Delay Spread
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ChannelStatus)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    public sealed class CdmaEvdoPilotScanPilotDelaySpreadComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanPilotDelaySpreadComposer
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
            return new CdmaEvdoPilotScanPilotDelaySpreadComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoPilotScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoPilotScan</param>
        private void OnCdmaEvdoPilotScan(NORRIRA.InformationElement.CdmaEvdoPilotScan ie)
        {
            // Keeps the required order: Reset before any AddValue for this scan.
            Reset();
            if (ie.InContext)
            {
                // The slot index is used as the channel key even when earlier slots are null. For
                // example, a channel in slot 3 is always keyed 3.
                for (int scannedChannelIndex = 0; scannedChannelIndex < ie.Value.ScannedChannels.Count; scannedChannelIndex++)
                {
                    ChannelData scannedChannelData = ie.Value.ScannedChannels[scannedChannelIndex];
                    if (scannedChannelData != null)
                    {
                        // The number of pilots comes from PilotsDelay, while the values are read
                        // from PilotsDelaySpread at the same index. The two lists are therefore
                        // expected to line up by position.
                        for (int pilotDelaySpreadIndex = 0; pilotDelaySpreadIndex < scannedChannelData.PilotsDelay.Count; pilotDelaySpreadIndex++)
                        {
                            // A null spread is turned into its type's default value rather than
                            // left out.
                            AddValue(scannedChannelIndex, pilotDelaySpreadIndex, scannedChannelData.PilotsDelaySpread[pilotDelaySpreadIndex].GetValueOrDefault());
                        }
                    }
                }
            }
            // Called for out-of-context scans too, after no AddValue calls.
            CreateInformationElement(ie.UtcTime);
        }
    }
}
