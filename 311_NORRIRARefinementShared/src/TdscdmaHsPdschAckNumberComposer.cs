/*
 * Tracks the latest radio technology for a TD-SCDMA HS-PDSCH ACK number value and ends the value
 * on equipment disconnect or on a switch to another known technology. BaseComposerTask offers a
 * choice between a disconnect receive step and a radio technology receive step. OnRadioTechnology
 * first stores the latest technology, mapping a null or out-of-context element to Unknown, and
 * only then decides whether to end the value. Code reading LatestRadioTechnology therefore sees
 * the value from the last report. Unknown keeps the value in context here, unlike a plain TD-SCDMA
 * check.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaHsPdschAckNumberComposer : NORRIRA.InformationElement.TdscdmaHsPdschAckNumberComposer
    {
        #region Variables
        /// <summary>
        /// Backing store for LatestRadioTechnology; until the first radio technology element
        /// arrives, it holds the enum's default value.
        /// </summary>
        NORRIRA.IdentityRepository.RadioTechnology m_LatestRadioTechnology;

        #endregion

        #region Properties
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                        },
                        OnEquipmentDisconnect
                        ),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
                        },
                        OnRadioTechnology
                        )
                    );
            }
        }
        /// <summary>
        /// Only this class sets it, from OnRadioTechnology; subclasses can read it but not change
        /// it.
        /// </summary>
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return m_LatestRadioTechnology;
            }

            private set
            {
                m_LatestRadioTechnology = value;
            }
        }

        #endregion

        #region Methods
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect ends the value at its UTC time but leaves LatestRadioTechnology
            // unchanged.
            this.CreateOutOfContext(ie.UtcTime);
        }

        void OnRadioTechnology(RadioTechnology ie)
        {
            // For example, a null or out-of-context element stores Unknown, so the check below
            // leaves the value in context.
            LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;

            // TD-SCDMA and Unknown both leave the value in context, so a gap in radio technology
            // reports never ends it. Any other known technology does.
            if (LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA && LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Unknown)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        protected TdscdmaHsPdschAckNumberComposer()
        {
        }

        #endregion
    }
}
