/*
 * Flattens the pilot delays of every channel in a CdmaEvdoPilotScan into values keyed by channel
 * slot and pilot position. It then builds the output element stamped with the scan's UTC time.
 * OnActivate routes only CdmaEvdoPilotScan elements to the handler. The handler follows a fixed
 * order of base-class calls: Reset, then zero or more AddValue calls, then
 * CreateInformationElement.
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
    /// Composer for the CDMA EVDO Pilot Scan Pilot Delay
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ChannelStatus)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    public sealed class CdmaEvdoPilotScanPilotDelayComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanPilotDelayComposer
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
            return new CdmaEvdoPilotScanPilotDelayComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoPilotScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoPilotScan</param>
        private void OnCdmaEvdoPilotScan(NORRIRA.InformationElement.CdmaEvdoPilotScan ie)
        {
            // Comes before any AddValue for this scan; the order Reset, AddValue,
            // CreateInformationElement must be kept.
            Reset();
            if (ie.InContext)
            {
                // The channel index is the slot in ScannedChannels, not a count of non-null
                // channels. With slots [A, null, B], B's delays are added under channel index 2,
                // and nothing is added under 1.
                for (int scannedChannelIndex = 0; scannedChannelIndex < ie.Value.ScannedChannels.Count; scannedChannelIndex++)
                {
                    ChannelData scannedChannelData = ie.Value.ScannedChannels[scannedChannelIndex];
                    if (scannedChannelData != null)
                    {
                        // Get pilot delay values of latest scan
                        for (int pilotDelayIndex = 0; pilotDelayIndex < scannedChannelData.PilotsDelay.Count; pilotDelayIndex++)
                        {
                            // A null delay becomes the default of its value type instead of being
                            // skipped, so every pilot position of the channel gets a value.
                            AddValue(scannedChannelIndex, pilotDelayIndex, scannedChannelData.PilotsDelay[pilotDelayIndex].GetValueOrDefault());
                        }
                    }
                }
            }
            // Also reached for an out-of-context scan, in which case nothing was added after
            // Reset.
            CreateInformationElement(ie.UtcTime);
        }
    }
}
