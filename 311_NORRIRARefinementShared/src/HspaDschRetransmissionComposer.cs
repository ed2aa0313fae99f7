/*
 * Keeps the latest HSPA session type and radio technology, and marks all produced information
 * elements out of context when HSPA no longer applies. BaseComposerTask is a choice of three
 * receivers, one for each declared dependency, which derived composers can use. A null or
 * out-of-context session type, any equipment disconnect, or a null, invalid or non-HSPA radio
 * technology each call CreateAllIesOutOfContext with that element's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    #region

    using System.Workflow.ComponentModel.Serialization;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    #endregion

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaDschRetransmissionComposer : NORRIRA.InformationElement.HspaDschRetransmissionComposer
    {
        /// <summary>
        /// Latests the radio technology received.
        /// </summary>
        public RadioTechnology LatestRadioTechnology { get; private set; }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Latests the HSPA session type received.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType { get; private set; }

        /// <summary>
        /// The value is stored before the context check, so LatestHspaSessionType also holds a
        /// session type that triggers the out-of-context step.
        /// </summary>
        private void OnHspaSessionType(HspaSessionType ie)
        {
            LatestHspaSessionType = ie;
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateAllIesOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect marks the elements out of context unconditionally, whatever the latest
        /// session type or radio technology.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateAllIesOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The || short-circuits, so Value is read only once the technology is known to be
            // non-null and valid; a valid technology other than HSPA is treated the same as an
            // invalid one.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Hspa)
            {
                CreateAllIesOutOfContext(ie.UtcTime);
            }

            // Assigned after the check, so the latest technology is kept even when it is not HSPA.
            LatestRadioTechnology = ie;
        }

        protected HspaDschRetransmissionComposer()
        {
        }
    }
}
