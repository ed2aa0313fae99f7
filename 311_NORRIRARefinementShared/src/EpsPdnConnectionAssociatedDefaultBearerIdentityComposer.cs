/*
 * Keeps the set of EPS bearer identities that became active while the device was on LTE and in
 * service, and publishes that set through the base composer. OnActivate registers handlers for
 * bearer activation, bearer deactivation, detach, equipment disconnect, radio technology and RRC
 * state. These handlers share one list. Activation only adds an identity if a radio technology and
 * an RRC state arrived earlier and allow it. Detach, disconnect, an in-context non-LTE technology,
 * or an out-of-service RRC state empty the list and mark the value out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.Detach)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsPdnConnectionAssociatedDefaultBearerIdentityComposer : NORRIRA.InformationElement.EpsPdnConnectionAssociatedDefaultBearerIdentityComposer
    {
        /// <summary>
        /// Holds identities in arrival order with no duplicates, because activation checks Contains
        /// before adding; every handler reads or changes this one list.
        /// </summary>
        private readonly List<byte> bearersIdList;


        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message or information element type with an identity check and
            // the handler that processes it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                ComposerTaskBuilder.Receive<DetachAccept>(msg => msg.IsMessage(MessageIdentity.Detach), OnDetachAccept),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState));
        }
        protected override IComposer OnCreateDefault()
        {
            // The new instance gets its own empty bearer list from the constructor.
            return new EpsPdnConnectionAssociatedDefaultBearerIdentityComposer();
        }


        /// <summary>
        /// Stores the last radio technology received; activation reads it to decide whether a
        /// bearer may be added.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get;
            set;
        }

        private EpsRrcState LatestEpsRrcState
        {
            get;
            set;
        }


        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // A message that fails to decode, or arrives before an in-context LTE technology and
            // in-service state, changes nothing. For example, activating bearer 5 twice leaves the
            // list as [5], and both calls pass that same list to CreateIfChanged.
            if (msg.TryDecodeMessage() && IsNotNullAndInContext(LatestRadioTechnology) && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE && EpsRrcState.IsInService(LatestEpsRrcState))
            {
                var bearerId = msg.EpsBearerIdentity;

                if (!bearersIdList.Contains(bearerId))
                    bearersIdList.Add(bearerId);

                CreateIfChanged(msg.UtcTime, bearersIdList);
            }
        }
        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Remove returns false for an identity not in the list, so an unknown deactivation
            // publishes nothing. For example, [5, 6] minus 6 publishes [5]; then removing 5
            // empties the list and the value goes out of context instead.
            if (msg.TryDecodeMessage() && bearersIdList.Remove(msg.EpsBearerIdentity))
            {
                if (bearersIdList.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, bearersIdList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            bearersIdList.Clear();
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnDetachAccept(DetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                bearersIdList.Clear();
                CreateOutOfContext(msg.UtcTime);
            }
        }
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only an in-context non-LTE value clears the list. A null or out-of-context value is
            // still stored below, and that blocks later activations.
            if (IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
                {
                    bearersIdList.Clear();
                    CreateOutOfContext(ie.UtcTime);
                }
            }

            LatestRadioTechnology = ie;
        }
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Unlike radio technology, any state that is not in service clears the list; the state
            // is stored either way.
            if (!EpsRrcState.IsInService(ie))
            {
                bearersIdList.Clear();
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEpsRrcState = ie;
        }


        public EpsPdnConnectionAssociatedDefaultBearerIdentityComposer()
        {
            // The readonly list is created here and only mutated afterwards, never replaced.
            this.bearersIdList = new List<byte>();
        }
    }
}
