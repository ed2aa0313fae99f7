/*
 * Maintains the latest Mode and RadioTechnology for derived EPS serving cell identity composers
 * and marks the composed identity out of context when the cell can no longer be trusted.
 * SharedComposerTask routes each incoming information element to one handler. Three handlers call
 * CreateOutOfContext with the element's time: an equipment disconnect always does, a radio
 * technology does unless it is valid and LTE, and an RRC state does unless it is in context. The
 * mode handler only records the value and can be overridden.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using Composes_In = NORRIRA.Refinement.Composer.ComposerDependencyAttribute;
using IE_ID = NORRIRA.IdentityRepository.InformationElementIdentity;
using MSG_ID = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Refinement.Shared
{
    [Composes_In(IE_ID.Mode)]
    [Composes_In(IE_ID.EpsRrcState)]
    [Composes_In(IE_ID.EquipmentDisconnect)]
    [Composes_In(IE_ID.RadioTechnology)]
    public abstract class EpsServingCellIdentityComposer : NORRIRA.InformationElement.EpsServingCellIdentityComposer
    {
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Each call builds a new Choice of four Receive tasks, each matching one information
        /// element identity and dispatching it to its handler.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( IE_ID.EquipmentDisconnect ), OnEquipmentDisconnect ),
                    ComposerTaskBuilder.Receive<Mode>( ie => ie.IsInformationElement( IE_ID.Mode ), OnMode ),
                    ComposerTaskBuilder.Receive<EpsRrcState>( ie => ie.IsInformationElement( IE_ID.EpsRrcState ), OnEpsRrcState ),
                    ComposerTaskBuilder.Receive<RadioTechnology>( ie => ie.IsInformationElement( IE_ID.RadioTechnology ), OnRadioTechnology )
                );
            }
        }

        protected Mode LatestMode { get; private set; }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        protected virtual void OnMode( Mode ie )
        {
            LatestMode = ie;
        }

        private void OnEquipmentDisconnect( EquipmentDisconnect ie )
        {
            CreateOutOfContext( ie.UtcTime );
        }

        /// <summary>
        /// The value is stored before the check, so LatestRadioTechnology also holds invalid or
        /// non-LTE values. For example, a valid LTE value returns early, while any other technology
        /// ends the identity at that element's time.
        /// </summary>
        private void OnRadioTechnology( RadioTechnology ie )
        {
            LatestRadioTechnology = ie;
            if ( Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) && ie.Value == IdentityRepository.RadioTechnology.Lte )
                return;

            CreateOutOfContext( ie.UtcTime );
        }

        /// <summary>
        /// An RRC state that is present and in context leaves the identity as it is. Anything else
        /// makes it out of context.
        /// </summary>
        private void OnEpsRrcState( EpsRrcState ie )
        {
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( ie ) )
                return;

            CreateOutOfContext( ie.UtcTime );
        }

    }
}
