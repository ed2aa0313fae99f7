/*
 * Collects the PN of every pilot on every scanned channel of a CdmaEvdoPilotScan, keyed by channel
 * slot and pilot position. It then builds the output element for the scan's UTC time. OnActivate
 * routes only CdmaEvdoPilotScan elements to the handler. The handler calls Reset first, then
 * AddValue for each pilot, then CreateInformationElement.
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
    /// Composer for the CDMA EVDO Pilot Scan Pilot Pn.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ChannelStatus)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    public sealed class CdmaEvdoPilotScanPilotPnComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanPilotPnComposer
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
            return new CdmaEvdoPilotScanPilotPnComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoPilotScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoPilotScan</param>
        private void OnCdmaEvdoPilotScan(NORRIRA.InformationElement.CdmaEvdoPilotScan ie)
        {
            // Placed first so that AddValue calls for this scan follow it.
            Reset();
            if (ie.InContext)
            {
                // A null slot is skipped but still uses up its index. For example, with slots [A,
                // null, B], B is keyed under 2.
                for (int scannedChannelIndex = 0; scannedChannelIndex < ie.Value.ScannedChannels.Count; scannedChannelIndex++)
                {
                    ChannelData scannedChannelData = ie.Value.ScannedChannels[scannedChannelIndex];
                    if (scannedChannelData != null)
                    {
                        // Unlike the delay, spread and Ec/Io composers, here the pilot count comes
                        // from PilotsPn itself, the list being read.
                        for (int pilotDelaySpreadIndex = 0; pilotDelaySpreadIndex < scannedChannelData.PilotsPn.Count; pilotDelaySpreadIndex++)
                        {
                            // Each PN is passed as read, with no conversion or default.
                            AddValue(scannedChannelIndex, pilotDelaySpreadIndex, scannedChannelData.PilotsPn[pilotDelaySpreadIndex]);
                        }
                    }
                }
            }
            // Also reached for out-of-context scans, with nothing added since Reset.
            CreateInformationElement(ie.UtcTime);
        }
    }
}
