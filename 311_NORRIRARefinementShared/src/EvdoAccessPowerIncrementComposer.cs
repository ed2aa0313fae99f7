/*
 * Tracks the radio context for an EVDO access power increment and feeds in the PWR_STEP value from
 * decoded PchAccessParameters messages. BaseComposerTask offers one receive branch per dependency
 * declared below, and each branch passes a matching element or message to a private handler. A
 * disconnect, a valid non-CDMA1x radio technology or an invalid EVDO revision marks the value out
 * of context. The latest radio technology, EVDO revision and valid phone state are kept for
 * derived classes through the protected properties.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each dependency listed here has a matching Receive branch in BaseComposerTask, and the
    /// message dependency is what lets PWR_STEP values reach OnPchAccessParameters.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(MessageIdentity.PchAccessParameters)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class EvdoAccessPowerIncrementComposer :
        NORRIRA.InformationElement.EvdoAccessPowerIncrementComposer
    {
        #region Fields

        /// <summary>
        /// These fields keep their default value until the first element of their kind arrives, so
        /// derived code reading them early sees that default.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EvdoRevision latestEvdoRevision;
        private CdmaPhoneState latestCdmaPhoneState;

        #endregion

        #region Constructors

        protected EvdoAccessPowerIncrementComposer()
        {
        }

        #endregion

        #region Protected methods & properties

        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }
            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        protected EvdoRevision LatestEvdoRevision
        {
            get
            {
                return this.latestEvdoRevision;
            }
            private set
            {
                this.latestEvdoRevision = value;
            }
        }

        /// <summary>
        /// Unlike the other two properties, this one has a protected setter, so derived classes can
        /// replace the stored phone state as well.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get
            {
                return this.latestCdmaPhoneState;
            }
            set
            {
                this.latestCdmaPhoneState = value;
            }
        }

        /// <summary>
        /// A new Choice is built on every read. Each Receive pairs a type with an identity check,
        /// so an object of the right type but another identity does not reach that handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision),
                        OnEvdoRevision),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<Decoder.Messages.Cdma.PchAccessParameters>(
                        msg => msg.IsMessage(MessageIdentity.PchAccessParameters),
                        OnPchAccessParameters));
            }
        }

        #endregion

        #region Private methods

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the value out of context at the disconnect's time, whatever
            // context is stored.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid value other than CDMA1x marks the value out of context. A CDMA1x value
            // or an invalid one skips that call and is simply stored.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA1x)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
            // The element is stored in every case, including when it is invalid.
            this.LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An invalid revision marks the value out of context but is still stored below, so
            // LatestEvdoRevision holds the newest element whether it is valid or not.
            if (ie.IsNotNullAndIsValid() == false)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
            this.LatestEvdoRevision = ie;
        }

        private void OnPchAccessParameters(Decoder.Messages.Cdma.PchAccessParameters msg)
        {
            // A message that fails to decode is dropped without marking anything out of context.
            if (msg.TryDecodeMessage())
            {
                // This is the only handler here that supplies a value rather than an
                // out-of-context mark. It passes PWR_STEP together with the message's time.
                this.CreateIfChanged(msg.UtcTime, msg.PWR_STEP);
            }
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // An invalid phone state is ignored, so LatestCdmaPhoneState keeps the last valid one
            // and no out-of-context mark is made.
            if (ie.IsNotNullAndIsValid() == false)
            {
                return;
            }
            this.LatestCdmaPhoneState = ie;
        }

        #endregion
    }
}
