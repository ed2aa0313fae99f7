/*
 * Handles disconnect, radio-technology and RRC-state elements and calls CreateOutOfContext when
 * any of them shows the bearer throughput no longer applies. As a side effect, the handlers also
 * record the latest radio technology and RRC state in protected properties for derived composers
 * to read. A radio technology only forces out-of-context when it is non-null, valid and not
 * LteFdd. An RRC state forces it unless it is in context and connected.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsPdcpRadioBearerThroughputDownlinkComposer : NORRIRA.InformationElement.EpsPdcpRadioBearerThroughputDownlinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            OnEquipmentDisconnect
                        ),
                        ComposerTaskBuilder.Receive<RadioTechnology>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            OnRadioTechnology
                        ),
                        ComposerTaskBuilder.Receive<EpsRrcState>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                            OnEpsRrcState
                        )
                    );
            }
        }


        /// <summary>
        /// Set only by OnRadioTechnology, after its check has run. It is null until the first
        /// radio-technology element arrives.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { private set; get; }
        protected EpsRrcState LatestEpsRrcState { private set; get; }


        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }


        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element fails the first test and does not call CreateOutOfContext.
            // For example, a valid element with a non-LteFdd value does call it.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LteFdd)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored whether or not it passed the check, so the property always
            // holds the last one received.
            LatestRadioTechnology = ie;
        }


        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Anything other than an in-context EpsRrcConnectionConnected calls
            // CreateOutOfContext, including an in-context idle state.
            if (!ie.InContext || ie.Value != EpsRrcStateValue.EpsRrcConnectionConnected)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored after the check, whatever the outcome, so derived code sees the most recent
            // state.
            LatestEpsRrcState = ie;
        }

        protected EpsPdcpRadioBearerThroughputDownlinkComposer() { }
    }
}
