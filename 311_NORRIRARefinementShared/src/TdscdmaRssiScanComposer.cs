/*
 * Gives the TD-SCDMA RSSI scan composer a base task that reacts to equipment disconnects, passing
 * each matching element's UtcTime to the inherited CreateOutOfContext.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaRssiScanComposer : NORRIRA.InformationElement.TdscdmaRssiScanComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The Receive filter accepts only elements whose identity is EquipmentDisconnect;
                // subclasses may override this property to replace or widen the single-branch
                // Choice.
                return ComposerTaskBuilder
                    .Choice(ComposerTaskBuilder
                        .Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie
                            .IsInformationElement(InformationElementIdentity.EquipmentDisconnect), 
                            OnEquipmentDisconnect));
            }
        }

        protected TdscdmaRssiScanComposer()
        {
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);

        }
    }
}
