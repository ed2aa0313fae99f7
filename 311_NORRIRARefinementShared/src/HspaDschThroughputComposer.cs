/*
 * Keeps the latest HSPA session type and radio technology for derived throughput composers, and
 * marks the produced element out of context when HSPA no longer applies. BaseComposerTask offers a
 * choice of three receivers matching the declared dependencies. An equipment disconnect, a null or
 * out-of-context session type, or a radio technology that is null, invalid or not HSPA each call
 * CreateOutOfContext with that element's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    #region

    using System.Workflow.ComponentModel.Serialization;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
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
    public abstract class HspaDschThroughputComposer : NORRIRA.InformationElement.HspaDschThroughputComposer
    {
        /// <summary>
        /// Latests the radio technology received.
        /// </summary>
        public RadioTechnology LatestRadioTechnology { get; private set; }

        protected HspaDschThroughputComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<HspaSessionType>(
                            ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType),
                            OnHspaSessionType),
                        ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            OnRadioTechnology),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Latests the HSPA session type received.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType { get; private set; }

        /// <summary>
        /// A disconnect marks the element out of context regardless of the stored session type or
        /// technology.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Only a valid HSPA technology is stored and returns early; a null, invalid or non-HSPA
        /// one falls through to the out-of-context step below.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Hspa)
                {
                    LatestRadioTechnology = ie;
                    return;
                }
            }

            CreateOutOfContext(ie.UtcTime);
            // Stored after the out-of-context call, so LatestRadioTechnology also reflects a
            // non-HSPA technology.
            LatestRadioTechnology = ie;
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored before the check so the latest value is kept whether or not it is in context;
            // an in-context session returns without further action.
            LatestHspaSessionType = ie;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
