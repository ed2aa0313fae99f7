/*
 * Base for composers that produce the six WCDMA radio link update events, declaring each produced
 * identity through an attribute. Subclasses call the protected Create methods. Each builds one
 * event, stamped with the given time and with this composer's ProviderInstanceIdentity, and passes
 * it straight to Send. The three success events take a SoftHandoverInformation value, and the
 * three failure events take a SoftHandoverFailureInformation value.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    #region information element

    /// <summary>
    /// One attribute for each of the six event types built by the Create methods below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaRadioLinkAddition)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaRadioLinkAdditionFailure)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaRadioLinkRemoval)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaRadioLinkRemovalFailure)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaRadioLinkReplacement)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaRadioLinkReplacementFailure)]
    public abstract class WcdmaRadioLinkUpdateComposer : Composer
    {
        /// <summary>
        /// Addition, removal and replacement share SoftHandoverInformation, so the method the
        /// subclass calls, not the value, decides which event a given value becomes.
        /// </summary>
        protected void CreateAdditionEvent(UtcTime utcTime, SoftHandoverInformation value) { Send(new WcdmaRadioLinkAddition(utcTime, this.ProviderInstanceIdentity, value)); }
        /// <summary>
        /// Failure events take a SoftHandoverFailureInformation instead; the value is passed on
        /// unchanged with the composer's provider identity.
        /// </summary>
        protected void CreateAdditionFailureEvent(UtcTime utcTime, SoftHandoverFailureInformation value) { Send(new WcdmaRadioLinkAdditionFailure(utcTime, this.ProviderInstanceIdentity, value)); }
    
        /// <summary>
        /// Same time, identity and value as addition; only the event type differs.
        /// </summary>
        protected void CreateRemovalEvent(UtcTime utcTime, SoftHandoverInformation value) { Send(new WcdmaRadioLinkRemoval(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateRemovalFailureEvent(UtcTime utcTime, SoftHandoverFailureInformation value) { Send(new WcdmaRadioLinkRemovalFailure(utcTime, this.ProviderInstanceIdentity, value)); }

        /// <summary>
        /// Replacement also takes SoftHandoverInformation, which carries both an added and a
        /// removed scrambling code.
        /// </summary>
        protected void CreateReplacementEvent(UtcTime utcTime, SoftHandoverInformation value) { Send(new WcdmaRadioLinkReplacement(utcTime, this.ProviderInstanceIdentity, value)); }
        /// <summary>
        /// Each call sends exactly one event and keeps no state between calls.
        /// </summary>
        protected void CreateReplacementFailureEvent(UtcTime utcTime, SoftHandoverFailureInformation value) { Send(new WcdmaRadioLinkReplacementFailure(utcTime, this.ProviderInstanceIdentity, value)); }
    }
    
    #endregion
}
