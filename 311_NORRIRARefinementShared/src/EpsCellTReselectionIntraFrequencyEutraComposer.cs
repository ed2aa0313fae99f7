/*
 * Passes the T_Reselection value from the t_ReselectionEUTRA part of decoded EPS system
 * information block 3 messages straight to CreateIfChanged, with no table or conversion.
 * OnActivate joins three receivers in a choice. Block 3 messages set the value, and radio
 * technology or equipment disconnect inputs mark it out of context through CreateOutOfContext.
 * Each path uses the UtcTime of the triggering input.
 */
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These attributes name the block 3 message and the two information elements that OnActivate
    /// receives.
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LteAssembly)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock3)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsCellTReselectionIntraFrequencyEutraComposer : NORRIRA.InformationElement.EpsCellTReselectionIntraFrequencyEutraComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // The array holds the three receivers that Choice joins. Each receiver's predicate
            // checks the identity of the incoming item before its typed handler runs.
            NORRIRA.Refinement.Composer.IComposerTask[] array = new NORRIRA.Refinement.Composer.IComposerTask[3];
            array[0] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect));
            array[1] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.InformationElement.RadioTechnology>(OnRadioTechnologyChange));
            array[2] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock3)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3>(OnEpsSystemInformationBlock3));
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(array);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance of this composer type.
            return (NORRIRA.Domain.Refinement.IComposer)new NORRIRA.Refinement.Shared.EpsCellTReselectionIntraFrequencyEutraComposer();
        }

        /// <summary>
        /// A disconnect always marks the value out of context at the disconnect's time.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            ((NORRIRA.Refinement.Shared.EpsCellTReselectionIntraFrequencyEutraComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }

        private void OnEpsSystemInformationBlock3(NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3 msg)
        {
            // All three checks must pass: the message decodes, it has a block 3 body, and
            // t_ReselectionEUTRA is not null. If any check fails nothing is written, because there
            // is no out-of-context branch for the message itself.
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage() && msg.Sib3 != null && msg.Sib3.t_ReselectionEUTRA != null)
                ((NORRIRA.Refinement.Shared.EpsCellTReselectionIntraFrequencyEutraComposer)this).CreateIfChanged(((NORRIRA.DataModel.Message)msg).UtcTime, msg.Sib3.t_ReselectionEUTRA.T_Reselection);
        }

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Returns early only for a non-null, in-context LTE input. A null, out-of-context or
            // non-LTE input falls through and marks the value out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement)ie) && ((NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>)ie).Value == NORRIRA.IdentityRepository.RadioTechnology.LTE)
                return;
            ((NORRIRA.Refinement.Shared.EpsCellTReselectionIntraFrequencyEutraComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }
    }
}
