/*
 * Marks the downlink EARFCN out of context when its inputs show the value cannot be current: on
 * equipment disconnect, on a radio technology that is out of context or not LTE FDD, and on a
 * serving cell identity that is null or out of context. It also records the latest serving cell
 * identity for subclasses through LatestEpsServingCellIdentity. No in-context value is produced in
 * this class; BaseComposerTask only routes each input to its handler.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Common source for Downlink Eara and Earfcn
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsServingCellDownlinkEarfcnComposer :
        NORRIRA.InformationElement.EpsServingCellDownlinkEarfcnComposer
    {
        private EpsServingCellIdentity latestEpsServingCellIdentity;

        protected EpsServingCellDownlinkEarfcnComposer()
        {
        }
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }
        /// <summary>
        /// The IE is stored in both branches; only when it is null or out of context is an
        /// out-of-context result created first, stamped with the IE's time.
        /// </summary>
        protected virtual void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
        	if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
        		LatestEpsServingCellIdentity = ie;
        		return;
        	}
        	
            CreateOutOfContext(ie.UtcTime);
            LatestEpsServingCellIdentity = ie;
        }

        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return latestEpsServingCellIdentity; }
            private set
            {
                latestEpsServingCellIdentity = value;
            }
        }

        /// <summary>
        /// An in-context LTE FDD value changes nothing; an out-of-context value or any other
        /// technology gives an out-of-context result at that time.
        /// </summary>
        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
        	if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
            	CreateOutOfContext(ie.UtcTime);
                return;
        	}

        	if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LTEFDD) {
            	CreateOutOfContext(ie.UtcTime);
        		return;
        	}
        }

        /// <summary>
        /// A disconnect always invalidates the EARFCN, whatever the other inputs hold.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
