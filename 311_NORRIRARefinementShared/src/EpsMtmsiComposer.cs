/*
 * Adds to the EPS M-TMSI composer a task for equipment disconnects: a matching EquipmentDisconnect
 * element makes the composer call the inherited CreateOutOfContext with the disconnect's UtcTime.
 * The class is abstract, and the private handler runs only when a derived composer includes
 * SharedComposerTask in its own activation.
 */
namespace NORRIRA.Refinement.Shared
{
    using DataModel;
    using Domain.Refinement;
    using Business;
    using Composer;
    using IdentityRepository;
    using InformationElement;

    using NORRIRA.InformationElement;
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsMtmsiComposer : NORRIRA.InformationElement.EpsMtmsiComposer
    {
        /// <summary>
        /// Each read builds a Choice holding one Receive branch.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice
                    (
                        new IComposerTask[]
                        {
                            ComposerTaskBuilder.Receive<EquipmentDisconnect>
                            (
                                ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                OnEquipmentDisconnect
                            )
                        }
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
