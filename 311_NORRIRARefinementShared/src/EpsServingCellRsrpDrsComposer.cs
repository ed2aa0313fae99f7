/*
 * Marks the serving cell RSRP DRS value out of context when an equipment disconnect element
 * arrives. A derived composer gets this by including SharedComposerTask in its own task.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;


    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsServingCellRsrpDrsComposer : 
        NORRIRA.InformationElement.EpsServingCellRsrpDrsComposer
    {

        protected EpsServingCellRsrpDrsComposer()
        {
        }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The bare Receive is returned without a Choice wrapper, so this property yields
                // the single disconnect receiver itself.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
