/*
 * Watches the reported radio technology and marks the CDMA phone-state output out of context when
 * a valid technology outside the Cdma and Analog cases arrives, or when the equipment disconnects.
 * The handlers are private and referenced only from BaseComposerTask, so they run only if a
 * derived composer includes that task in the one it activates; the derived code can then read
 * LatestRadioTechnology.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentInformationDisconnect)]
    public abstract class CdmaPhoneStateComposer : NORRIRA.InformationElement.CdmaPhoneStateComposer
    {
        protected CdmaPhoneStateComposer()
        {
        }

        #region Composer task

        /// <summary>
        /// Choice hands whichever of the two inputs arrives next to its handler, with each filter
        /// matching on the element's identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInformationDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        #endregion Composer task

        #region Latest value declarations

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        #endregion Latest value declarations

        #region Event handlers

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element skips the check entirely, so it never marks the output out
            // of context, yet it is still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    case global::NORRIRA.IdentityRepository.RadioTechnology.Cdma:
                    // Mended: 214 names Cdma2000 as Cdma, so its label repeated the one above.
                    //case global::NORRIRA.IdentityRepository.RadioTechnology.Cdma2000:
                    case global::NORRIRA.IdentityRepository.RadioTechnology.Analog:
                        // Cdma and Analog leave the current context untouched; nothing is emitted
                        // for them here.
                        break;
                    default:
                        // Any other valid technology, for example Evdo, ends the phone state's
                        // context at the element's own time.
                        CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }
            // Stored after the check even when null or invalid, so the property holds the last
            // received element, not the last valid one.
            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion Event handlers
    }
}
