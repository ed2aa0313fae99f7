/*
 * Turns PCH access parameter messages into a maximum response sequence value and marks that value
 * out of context when the equipment disconnects, leaves EVDO, or reports an invalid EVDO revision.
 * BaseComposerTask sends each incoming item, matched by its identity, to one of five private
 * handlers and is protected so subclasses can reuse it. Technology, revision and phone state items
 * are kept in fields that subclasses read through protected properties. A value is produced only
 * when a PchAccessParameters message decodes, by passing its MAX_RSP_SEQ field to the inherited
 * CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using EquipmentDisconnect = NORRIRA.InformationElement.EquipmentDisconnect;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes EVDO_ACCESS_MAXIMUM_RESPONSE_SEQUENCE.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.PchAccessParameters)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState)]
    public abstract class EvdoAccessMaximumResponseSequenceComposer : NORRIRA.InformationElement.EvdoAccessMaximumResponseSequenceComposer
    {
        #region Private members

        /// <summary>
        /// Latest radio technology
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        /// <summary>
        /// Latest EVDO revision
        /// </summary>
        private EvdoRevision latestEvdoRevision;
        /// <summary>
        /// Latest CDM phone state
        /// </summary>
        private CdmaPhoneState latestCdmaPhoneState;

        #endregion

        #region Protected properties

        /// <summary>
        /// Latest radio technology
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return latestRadioTechnology;
            }
            // Private setter: only OnRadioTechnology writes this field; subclasses get read
            // access.
            private set
            {
                latestRadioTechnology = value;
            }
        }
        /// <summary>
        /// Latest EVDO revision
        /// </summary>
        protected EvdoRevision LatestEvdoRevision
        {
            get
            {
                return latestEvdoRevision;
            }
            // Private setter: OnEvdoRevision is the only writer; subclasses can only read the
            // revision.
            private set
            {
                latestEvdoRevision = value;
            }
        }
        /// <summary>
        /// Latest CDM phone state
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get
            {
                return latestCdmaPhoneState;
            }
            // This setter is protected, unlike the other two, so a subclass may replace the phone
            // state recorded by OnCdmaPhoneState.
            set
            {
                latestCdmaPhoneState = value;
            }
        }
        /// <summary>
        /// Base composer task for all subclasses.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive branch checks the item's identity before calling its handler, so an
                // item of a matching type but a different identity is not handled by that branch.
                // A fresh Choice is built every time the property is read.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoRevision), OnEvdoRevision),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Cdma.PchAccessParameters>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.PchAccessParameters), OnPchAccessParameters)
                    );
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when EquipmentDisconnect is received.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect to handle</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the context at its own time regardless of the stored technology,
            // revision or phone state, which are not cleared.
            CreateOutOfContext(ie.UtcTime);
        }
        /// <summary>
        /// Called when RadioTechnology is received.
        /// </summary>
        /// <param name="ie">RadioTechnology to handle</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Stored before the Evdo check, so the field already holds this item when
                // CreateOutOfContext runs.
                LatestRadioTechnology = ie;

                // Any valid technology other than Evdo ends the context at the item's time; a
                // valid Evdo value only updates the field.
                if (ie.Value != IdentityRepository.RadioTechnology.Evdo)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // A missing or invalid item is stored too without ending the context, so
                // LatestRadioTechnology always holds the newest item, valid or not.
                LatestRadioTechnology = ie;
            }
        }
        /// <summary>
        /// Called when EvdoRevision is received.
        /// </summary>
        /// <param name="ie">EvdoRevision to handle</param>
        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An invalid revision ends the context, whereas an invalid technology above is stored
            // without doing so.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The revision is recorded after the check in both cases.
            LatestEvdoRevision = ie;
        }
        /// <summary>
        /// Called when PchAccessParameters is received.
        /// </summary>
        /// <param name="msg">PchAccessParameters to handle</param>
        private void OnPchAccessParameters(NORRIRA.Decoder.Messages.Cdma.PchAccessParameters msg)
        {
            // If decoding fails, the message yields no value and the context is left as it is.
            if (msg.TryDecodeMessage())
            {
                // Hands the message time and its MAX_RSP_SEQ field to the inherited
                // CreateIfChanged.
                CreateIfChanged(msg.UtcTime, msg.MAX_RSP_SEQ);
            }
        }
        /// <summary>
        /// Called when CdmaPhoneState is received.
        /// </summary>
        /// <param name="ie">CdmaPhoneState to handle</param>
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Only a valid phone state replaces the stored one; an invalid one is ignored, and
            // this handler never ends the context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestCdmaPhoneState = ie;
            }
        }

        #endregion
    }
}
