/*
 * Adds EquipmentDisconnect handling for derived serving-band composers. The handler calls the
 * inherited CreateOutOfContext with the disconnect's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class ServingBandComposer : NORRIRA.InformationElement.ServingBandComposer
    {
        /// <summary>
        /// Each read builds a new Choice holding only the EquipmentDisconnect Receive. Derived
        /// classes are expected to combine it with their own tasks.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                    );
            }
        }

        /// <summary>
        /// The disconnect's UtcTime is passed on as the time for CreateOutOfContext.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
