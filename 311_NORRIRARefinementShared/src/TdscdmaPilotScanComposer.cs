/*
 * Adds equipment-disconnect handling to the TD-SCDMA pilot scan composer: its base task waits for
 * an EquipmentDisconnect element and hands that element's UtcTime to the inherited
 * CreateOutOfContext.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaPilotScanComposer : NORRIRA.InformationElement.TdscdmaPilotScanComposer
    {
        /// <summary>
        /// Being virtual, a subclass can override this to replace or extend the task, since the
        /// Choice built here holds just the one Receive branch.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder
                    .Choice(ComposerTaskBuilder
                        .Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie
                            .IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            OnEquipmentDisconnect));
            }
        }

        protected TdscdmaPilotScanComposer()
        {
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
