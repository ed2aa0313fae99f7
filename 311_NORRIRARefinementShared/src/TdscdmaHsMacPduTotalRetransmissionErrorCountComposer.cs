/*
 * Keeps a TD-SCDMA HS MAC PDU total retransmission error count value in context while the
 * equipment stays connected and keeps reporting TD-SCDMA. SharedComposerTask returns a choice of
 * two receive steps: disconnect elements go to OnEquipmentDisconnect and radio technology elements
 * go to OnRadioTechnology. Each step is chosen by an identity check on the incoming element.
 * Either handler can end the value through CreateOutOfContext, using the UTC time of the element
 * that triggered it. Nothing is stored between calls.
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
    public abstract class TdscdmaHsMacPduTotalRetransmissionErrorCountComposer : NORRIRA.InformationElement.TdscdmaHsMacPduTotalRetransmissionErrorCountComposer
    {
        #region Properties
        /// <summary>
        /// The task is rebuilt on each read from the same identity checks and handlers, so callers
        /// share no task instance.
        /// </summary>
        protected IComposerTask SharedComposerTask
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

        #endregion

        #region Methods
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The disconnect element's context is not tested; its timestamp alone marks where the
            // value ends.
            this.CreateOutOfContext(ie.UtcTime);
        }

        void OnRadioTechnology(RadioTechnology ie)
        {
            // An element that fails this check also ends the value. Only an in-context TD-SCDMA
            // report leaves the value in context, and Unknown gets no exception.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // For example, an in-context report of any technology except TDSCDMA ends the
                // value here at its UTC time.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);                
            }
        }

        protected TdscdmaHsMacPduTotalRetransmissionErrorCountComposer()
        {
        }

        #endregion
    }
}
