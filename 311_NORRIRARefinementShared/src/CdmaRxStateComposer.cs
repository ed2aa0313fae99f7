/*
 * Caches the latest radio technology, CDMA phone state and EV-DO AT state for a derived CDMA Rx
 * state composer, and marks its output out of context on equipment disconnect or when a valid
 * technology is neither Cdma nor Cdma2000. The phone-state and EV-DO handlers only store their
 * elements and produce nothing here. A derived class has to include BaseComposerTask in its own
 * task for these handlers to run, and can then read the public Latest properties when building its
 * values.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.EquipmentInformationDisconnect)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class CdmaRxStateComposer : NORRIRA.InformationElement.CdmaRxStateComposer
    {
        #region Composer task

        /// <summary>
        /// Choice hands whichever of the four dependencies arrives next to its handler, matched by
        /// the element's identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInformationDisconnect),
                    OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoAtState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState), OnEvdoAtState),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState));
            }
        }

        #endregion Composer task

        #region Declare latest values

        /// <summary>
        ///   Gets or sets the latest RadioTechnology.
        /// </summary>
        /// <value>Latest RadioTechnology.</value>
        public RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        ///   Gets or sets the latest CdmaPhoneState.
        /// </summary>
        /// <value>Latest CdmaPhoneState.</value>
        public CdmaPhoneState LatestCdmaPhoneState { get; private set; }

        /// <summary>
        ///   Gets or sets the latest EvdoAtState.
        /// </summary>
        /// <value>Latest EvdoAtState.</value>
        public EvdoAtState LatestEvdoAtState { get; private set; }

        #endregion Declare latest values

        #region Event handlers

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid elements skip the test and never mark the output out of context; a
            // valid Analog technology marks it, while Cdma or Cdma2000 do not.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
                (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Cdma) &&
                (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Cdma2000))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Assigned after the check whatever its validity, so derived code sees the last
            // received element and may need to check its validity itself.
            LatestRadioTechnology = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Only caches; no output is created, so a new phone state affects results only when
            // derived code next reads it.
            LatestCdmaPhoneState = ie;
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Like the phone state, the EV-DO state is only stored for derived code to read.
            LatestEvdoAtState = ie;
        }

        #endregion Event handlers
    }
}
