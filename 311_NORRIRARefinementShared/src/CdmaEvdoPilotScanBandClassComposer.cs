/*
 * Turns each CDMA EV-DO pilot scan into a read-only list of band classes, one per scanned channel
 * in channel order, and passes it to CreateIfChanged stamped with the scan's UTC time. The task
 * built in OnActivate receives only pilot-scan elements and routes each one to
 * OnCdmaEvdoPilotScan.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoPilotScan)]
    [ComposerProducerIdentity(ProducerIdentity.CdmaEvdoPilotScanBandClass)]
    public sealed class CdmaEvdoPilotScanBandClassComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanBandClassComposer
    {
        protected override IComposerTask OnActivate()
        {

            return ComposerTaskBuilder.Receive<CdmaEvdoPilotScan>
            (
                (ie) => ie.IsInformationElement(InformationElementIdentity.CdmaEvdoPilotScan),
                OnCdmaEvdoPilotScan
            );
        }


        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoPilotScanBandClassComposer();
        }

        private void OnCdmaEvdoPilotScan(CdmaEvdoPilotScan ie)
        {
            // If the scan is null or out of context, this list stays empty, and the empty list is
            // still passed to CreateIfChanged.
            var list = new List<CdmaBandClass?>();
            
            if (IsNotNullAndInContext(ie))
            {
                // A null channel entry becomes Unknown instead of being skipped, so list positions
                // match ScannedChannels: channels [band 1, null] give [1, Unknown].
                foreach (var channelData in ie.Value.ScannedChannels)
                    list.Add(channelData == null ? CdmaBandClass.Unknown : channelData.ScannedBand);
            }
            
            CreateIfChanged(ie.UtcTime, list.AsReadOnly());
        }
    }
}
