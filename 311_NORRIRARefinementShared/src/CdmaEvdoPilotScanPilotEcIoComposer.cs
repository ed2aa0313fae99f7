/*
 * Copies the Ec/Io of every pilot of every channel in a CdmaEvdoPilotScan, keyed by channel slot
 * and pilot position. It then creates the output element for the scan's UTC time. OnActivate
 * registers a receive task that sends only CdmaEvdoPilotScan elements to the handler. The handler
 * calls Reset first, adds each value, and calls CreateInformationElement last.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer for the CDMA EVDO Pilot Scan Pilot Ec/Io
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ChannelStatus)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    public sealed class CdmaEvdoPilotScanPilotEcIoComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanPilotEcIoComposer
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
            return new CdmaEvdoPilotScanPilotEcIoComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoPilotScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoPilotScan</param>
        private void OnCdmaEvdoPilotScan(NORRIRA.InformationElement.CdmaEvdoPilotScan ie)
        {
            // Keep this before any AddValue for the scan.
            Reset();
            if (ie.InContext)
            {
                // The channel key is the slot index, so a null slot leaves its index empty without
                // shifting later channels.
                for (int scannedChannelIndex = 0; scannedChannelIndex < ie.Value.ScannedChannels.Count; scannedChannelIndex++)
                {
                    ChannelData scannedChannelData = ie.Value.ScannedChannels[scannedChannelIndex];
                    if (scannedChannelData != null)
                    {
                        // The number of pilots is read from PilotsDelay, and the same indexes are
                        // used on PilotsEcIo.
                        for (int pilotEcIoIndex = 0; pilotEcIoIndex < scannedChannelData.PilotsDelay.Count; pilotEcIoIndex++)
                        {
                            // Unlike the Ec composer, the Ec/Io value is passed as it is, with no
                            // unit conversion and no null check.
                            AddValue(scannedChannelIndex, pilotEcIoIndex, scannedChannelData.PilotsEcIo[pilotEcIoIndex]);
                        }
                    }
                }
            }
            // Runs even when out of context, after no values were added.
            CreateInformationElement(ie.UtcTime);
        }
    }
}
