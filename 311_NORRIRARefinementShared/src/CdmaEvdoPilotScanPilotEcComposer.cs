/*
 * Derives each pilot's Ec in dBm for every channel of a CdmaEvdoPilotScan by adding the pilot's
 * Ec/Io in dB to the channel's Io in dBm. The results are keyed by channel slot and pilot
 * position, and the output element is built for the scan's UTC time. OnActivate routes only
 * CdmaEvdoPilotScan elements to the handler. The handler calls Reset, then AddValue for each pilot
 * it can compute, then CreateInformationElement.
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
    /// Composer for the CDMA EVDO Pilot Scan Pilot Ec
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ChannelStatus)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    public sealed class CdmaEvdoPilotScanPilotEcComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanPilotEcComposer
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
            return new CdmaEvdoPilotScanPilotEcComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoPilotScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoPilotScan</param>
        private void OnCdmaEvdoPilotScan(NORRIRA.InformationElement.CdmaEvdoPilotScan ie)
        {
            // Must precede every AddValue for this scan.
            Reset();
            if (ie.InContext)
            {
                for (int scannedChannelIndex = 0; scannedChannelIndex < ie.Value.ScannedChannels.Count; scannedChannelIndex++)
                {
                    ChannelData scannedChannelData = ie.Value.ScannedChannels[scannedChannelIndex];
                    if (scannedChannelData != null)
                    {
                        // The channel's Io in dBm is the base to which each pilot's Ec/Io is
                        // added.
                        double? rssi = scannedChannelData.Io.ToDouble(RadioPower.UnitInstanceDbm);
                        // If Io cannot be expressed in dBm, the whole channel is skipped and no
                        // pilot of that slot gets a value.
                        if (rssi != null)
                        {
                            // The pilot count is taken from PilotsDelay and used to index
                            // PilotsEcIo, so the two lists line up by position.
                            for (int pilotEcIoIndex = 0; pilotEcIoIndex < scannedChannelData.PilotsDelay.Count; pilotEcIoIndex++)
                            {
                                double? ecIo = scannedChannelData.PilotsEcIo[pilotEcIoIndex].ToDouble(RadioPower.UnitInstanceDb);
                                // A pilot whose Ec/Io does not convert is skipped. That leaves a
                                // gap at its index; later pilots keep their own indexes.
                                if (ecIo != null)
                                {
                                    // Adding dB to dBm gives dBm. For example, Io of -80 dBm and
                                    // Ec/Io of -10 dB give an Ec of -90 dBm.
                                    ReceivedSignalCodePower value = new ReceivedSignalCodePower(ecIo.Value + rssi.Value, RadioPower.UnitInstanceDbm);
                                    AddValue(scannedChannelIndex, pilotEcIoIndex, value);
                                }
                            }
                        }
                    }
                }
            }

            // Also reached for out-of-context scans, with nothing added after Reset.
            CreateInformationElement(ie.UtcTime);
        }
    }
}
