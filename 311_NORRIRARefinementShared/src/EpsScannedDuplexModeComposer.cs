/*
 * Turns each in-context EPS cell scan into a list of duplex modes, one per scanned cell, and
 * passes it to the inherited Create. A null or out-of-context scan, and any equipment disconnect,
 * instead report an out-of-context value at the element's time. OnActivate wires both handlers
 * into one choice task.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    public sealed class EpsScannedDuplexModeComposer : NORRIRA.InformationElement.EpsScannedDuplexModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[]
            {
                ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), OnEpsCellScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedDuplexModeComposer();
        }

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The list keeps the order of ie.Value, so entry n is the mode of the n-th scanned
                // cell. An empty scan yields an empty list, which is still passed to Create.
                var duplexModes = new List<NORRIRA.Business.EpsDuplexMode>();
                foreach (var epsCellScanValue in ie.Value)
                {
                    duplexModes.Add(epsCellScanValue.DuplexMode);
                }

                Create(ie.UtcTime, duplexModes);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect is reported at its own time through the same out-of-context path as an
        /// invalid scan.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
