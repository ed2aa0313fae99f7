/*
 * Maps LG LTE NAS state messages to an EPS mobility-management state value for the shared EMM
 * state composer. OnActivate adds a receiver for LGLteNasStateR4 messages alongside the base task.
 * Each matching message is decoded and used only while the latest radio technology is in context
 * and LTE and the latest EPS RRC state is in service. Its EMM state is then looked up in a static
 * table. The initial deregistered state takes the value out of context, and states missing from
 * the table leave the value untouched.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteNasStateR4)]
    [ComposerProducerIdentity(ProducerIdentity.LGNetwork)]
    public class EpsMmStateComposer : Shared.EpsMmStateComposer {
        /// <summary>
        /// Collapses detailed EMM substates into the coarser flag value. Every deregistered
        /// substate becomes Deregistered, and registered ones become Registered combined with Idle
        /// or, for the connected substate, with Connected. For example,
        /// Re3StateEmmRegisteredConnected yields Registered|Connected.
        /// D0StateEmmDeregisteredInitial is not a key here; the message handler treats it
        /// separately.
        /// </summary>
        private static readonly Dictionary<EMMState, EpsMmStateValue> LookupTable =
            new Dictionary<EMMState, EpsMmStateValue> {
                {EMMState.D0StateEmmDeregisteredNormalService, Business.EpsMmStateValue.Deregistered},
                {EMMState.D0StateEmmDeregisteredLimitedService, Business.EpsMmStateValue.Deregistered},
                {EMMState.D0StateEmmDeregisteredAttemptingToAttach, Business.EpsMmStateValue.Deregistered},
                {EMMState.D0StateEmmDeregisteredPlmnSearch, Business.EpsMmStateValue.Deregistered},
                {EMMState.D0StateEmmDeregisteredNoImsi, Business.EpsMmStateValue.Deregistered},
                {EMMState.D0StateEmmDeregisteredEplmnSearch, Business.EpsMmStateValue.Deregistered},
                {EMMState.Re0StateEmmRegisteredAttemptingToUpdate, Business.EpsMmStateValue.Registered|Business.EpsMmStateValue.Idle},
                {EMMState.Re0StateEmmRegisteredNoCellAvailable, Business.EpsMmStateValue.Registered|Business.EpsMmStateValue.Idle},
                {EMMState.Re1StateEmmRegisteredLimitedService, Business.EpsMmStateValue.Registered|Business.EpsMmStateValue.Idle},
                {EMMState.Re2StateEmmRegisteredPlmnSearch, Business.EpsMmStateValue.Registered|Business.EpsMmStateValue.Idle},
                {EMMState.Re2StateEmmRegisteredNormalService, Business.EpsMmStateValue.Registered|Business.EpsMmStateValue.Idle},
                {EMMState.Re3StateEmmRegisteredConnected, Business.EpsMmStateValue.Registered|Business.EpsMmStateValue.Connected},
                {EMMState.Ti0StateEmmTauInitiated, Business.EpsMmStateValue.Other},
                {EMMState.NaEmmNull, EpsMmStateValue.Null},
                {EMMState.NaEmmSerInit, Business.EpsMmStateValue.Connected}
            };

        /// <summary>
        /// Choice combines the LG-specific receiver with BaseComposerTask, so the base composer's
        /// own task is offered alongside it.
        /// </summary>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<LGLteNasStateR4>(
                msg => msg.IsMessage(MessageIdentity.LGLteNasStateR4), OnLteNasStateR4Message), BaseComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance of this LG subclass rather than of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault() {
            return new EpsMmStateComposer();
        }

        private void OnLteNasStateR4Message(LGLteNasStateR4 msg) {
            // All three guards must hold. A failed decode drops the message without touching the
            // value. So does a radio technology that is null, out of context or not LTE, or an RRC
            // state that is not in service.
            if (msg.TryDecodeMessage() && Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestRadioTechnology) &&
                this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Lte && EpsRrcState.IsInService(this.LatestEpsRrcState)) {
                EpsMmStateValue epsMmStateValue;
                // The initial deregistered state has no table entry and instead marks the value
                // out of context.
                if (msg.EMMState == EMMState.D0StateEmmDeregisteredInitial) {
                    SetValueOutOfContext();
                } else if (LookupTable.TryGetValue(msg.EMMState, out epsMmStateValue)) {
                    SetValueIfChanged(epsMmStateValue);
                }
            }
        }
    }
}
