/*
 * Ends the current context whenever the radio technology is anything other than Evdo, or when the
 * equipment disconnects. BaseComposerTask chooses between two receivers: a RadioTechnology element
 * goes to OnRadioTechnology, and an EquipmentDisconnect element goes to OnEquipmentDisconnect.
 * Both handlers call the inherited CreateOutOfContext with the element's UTC time.
 * OnRadioTechnology also records the last element it received in LatestRadioTechnology for derived
 * classes to read.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [Refinement.Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [Refinement.Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    public abstract class EvdoUatiComposer : NORRIRA.InformationElement.EvdoUatiComposer
    {
        /// <summary>
        /// Holds the most recent RadioTechnology element, even one that was null or failed
        /// validation, and stays null until the first one arrives.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        protected EvdoUatiComposer()
        {
        }

        #region Protected properties

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        (IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.RadioTechnology); },
                        OnRadioTechnology
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (IIdentifiable ie) => { return ie is EquipmentDisconnect; },
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }
        #endregion

        #region Private methods

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid element changes no context but is still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // Wcdma, Cdma1x and any unlisted value all end the context at the element's
                    // time, while Evdo leaves it open.
                    case IdentityRepository.RadioTechnology.Wcdma:
                    case IdentityRepository.RadioTechnology.Cdma1x:
                        {
                            CreateOutOfContext(ie.UtcTime);
                            break;
                        }
                    case IdentityRepository.RadioTechnology.Evdo:
                        {
                            break;
                        }
                    default:
                        {
                            CreateOutOfContext(ie.UtcTime);
                            break;
                        }
                }
            }

            // Stored after the switch, so LatestRadioTechnology is updated only after any context
            // closure the element caused.
            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
