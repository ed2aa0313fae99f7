/*
 * Tracks CDMA paging-channel system parameters, radio-technology elements and phone-state
 * elements. It passes each decoded paging message's BASE_ID to the inherited CreateIfChanged. It
 * calls CreateOutOfContext when equipment disconnects, or when a radio-technology element fails
 * validation or names a technology other than Cdma or EvDo. Derived classes get the receive logic
 * from BaseComposerTask, a choice over four receivers. The handlers write LatestRadioTechnology
 * and LatestCdmaPhoneState, which stay protected for subclasses to read.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    #region InformationElements && Messages
    [ComposerDependency(InformationElementIdentity.Radio_Technology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(MessageIdentity.Cdma2000InformationMessagePch)]
    #endregion
    public abstract class CdmaBaseIdentityComposer : NORRIRA.InformationElement.CdmaBaseIdentityComposer
    {
        #region Properties

        private CdmaPhoneState latestCdmaPhoneState;

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get { return latestCdmaPhoneState; }
            set { latestCdmaPhoneState = value; }
        }
        #endregion

        #region ComposerTask Definitions

        /// <summary>
        /// Builds a new Choice task on every access. Each receiver is filtered by one of the
        /// identities in the class's ComposerDependency attributes, so an incoming item reaches the
        /// handler whose predicate matches.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                       (
                       ComposerTaskBuilder.Receive<PchSystemParameters>          (msg => msg.IsMessage (MessageIdentity.Cdma2000InformationMessagePch),            OnPchSystemParameters),
                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie =>  ie.IsInformationElement (InformationElementIdentity.Radio_Technology),    OnRadioTechnology),
                       ComposerTaskBuilder.Receive<EquipmentDisconnect>           (ie =>  ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),  OnEquipmentDisconnect),
                       ComposerTaskBuilder.Receive<CdmaPhoneState>               (ie =>  ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),       OnCdmaPhoneState)

                       );
            }
        }

        #endregion

        #region Event handling

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // Cdma and EvDo are the accepted technologies: the element is stored and the
                    // method returns without marking the output out of context.
                    case NORRIRA.IdentityRepository.RadioTechnology.Cdma:
                    case NORRIRA.IdentityRepository.RadioTechnology.EvDo:
                        LatestRadioTechnology = ie;
                        return;
                }
            }

            // Reached when the element fails the validity check or names any other technology, for
            // example a valid E_UTRA element. The output is marked out of context at the element's
            // time, yet the element is still recorded as the latest.
            CreateOutOfContext(ie.UtcTime);
            LatestRadioTechnology = ie;
        }

        private void OnPchSystemParameters(PchSystemParameters msg)
        {
            // Only a successfully decoded message contributes; BASE_ID is cast to int before it is
            // handed to CreateIfChanged.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, (int)msg.BASE_ID);
            }
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Phone-state elements that fail the check are ignored, so the previously stored state
            // remains.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {

                LatestCdmaPhoneState = ie;

            }
        }
        #endregion
    }
}
