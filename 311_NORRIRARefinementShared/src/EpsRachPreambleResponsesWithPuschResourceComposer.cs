/*
 * Puts the count of RACH preamble responses with PUSCH resource out of context when one of three
 * inputs arrives: a decoded RRC connection setup complete, a radio technology other than
 * in-context E-UTRA, or an equipment disconnect. BaseComposerTask routes each input to its
 * handler, and no value is created in this class.
 */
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
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetupComplete)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsRachPreambleResponsesWithPuschResourceComposer :
        NORRIRA.InformationElement.EpsRachPreambleResponsesWithPuschResourceComposer
    {
        /// <summary>
        /// Each read builds a new Choice of the three receivers, used by derived composers.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(
                        msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetupComplete),
                        OnEpsRrcConnectionSetupComplete),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }

        /// <summary>
        /// Virtual, unlike the other handlers, so a derived composer can change what a disconnect
        /// does; the base behaviour ends the context unconditionally.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
        private void OnEpsRrcConnectionSetupComplete(EpsRrcConnectionSetupComplete msg)
        {
            // Only a setup complete that decodes ends the context; an undecodable one is ignored.
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // An in-context E-UTRA update keeps the value; any other technology ends it.
                if (ie.Value != IdentityRepository.RadioTechnology.Eutra)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // A null or out-of-context update is handled like a switch away from E-UTRA.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
