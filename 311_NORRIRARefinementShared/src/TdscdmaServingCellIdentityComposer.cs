/*
 * Base for TD-SCDMA serving cell identity composers. Its SharedComposerTask receives
 * EquipmentDisconnect elements and marks the value out of context at the disconnect time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingCellIdentityComposer
        : NORRIRA.InformationElement.TdscdmaServingCellIdentityComposer
    {
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                        OnEquipmentDisconnect);
            }
        }

        /// <summary>
        /// This handler is private, so a subclass that overrides SharedComposerTask cannot reuse it
        /// and must supply its own.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
