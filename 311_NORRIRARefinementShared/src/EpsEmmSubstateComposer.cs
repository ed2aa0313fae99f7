using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Defines the <see cref="EpsEmmSubstateComposer" />.
    /// <remarks>
    /// This composite is responsible for determining the EMM substate taking into account the "EquipmentDisconnect"
    /// and the "RadioTechnology".
    /// </remarks>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsEmmSubstateComposer : NORRIRA.InformationElement.EpsEmmSubstateComposer
    {
        /// <summary>
        /// Gets the common composite tasks.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Derived classes combine this task with their own receivers. It covers only
                // disconnect and leaving LTE.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Handler for when receiving "EquipmentDisconnect".
        /// </summary>
        /// <param name="ie">
        /// The information element.
        /// </param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A device disconnect always puts the EMM substate out of context.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Handler for when receiving "RadioTechnology".
        /// </summary>
        /// <param name="ie">
        /// The information element.
        /// </param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A radio technology that is missing or out of context is treated like a switch away
            // from LTE. LTE itself emits nothing here, so the substate is left to the derived
            // logic.
            if (!ie.IsNotNullAndInContext() || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
