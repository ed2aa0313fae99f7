/*
 * Turns decoded Qualcomm LTE NAS EMM state messages into EPS mobility-management state values for
 * the shared base composer. OnActivate pairs the base task with a receiver for that message. The
 * handler looks the reported EMM state up in a static table: a match sets the value only when it
 * differs, and a miss marks the value out of context. Messages that fail to decode or have no
 * version 1 contents leave the value as it was.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteNasEmmState)]
    public class EpsMmStateComposer : NORRIRA.Refinement.Shared.EpsMmStateComposer
    {
        /// <summary>
        /// Maps the six EMM states one-to-one onto EPS values; any other LteNasEmmState value has
        /// no entry and takes the out-of-context path in the handler.
        /// </summary>
        private static readonly Dictionary<LteNasEmmState, EpsMmStateValue> LookupTable =
            new Dictionary<LteNasEmmState, EpsMmStateValue>
            {
                { LteNasEmmState.Deregistered, EpsMmStateValue.Deregistered },
                { LteNasEmmState.RegisteredInitiated, EpsMmStateValue.RegisteredInitiated},
                { LteNasEmmState.Registered, EpsMmStateValue.Registered},
                { LteNasEmmState.SgsAssociated, EpsMmStateValue.SgsAssociated},
                { LteNasEmmState.TrackingAreaUpdatingInitiated, EpsMmStateValue.TrackingAreaUpdateInitiated},
                { LteNasEmmState.DeregisteredInitiated, EpsMmStateValue.DeregisteredInitiated}
            };

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteNasEmmState>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteNasEmmState), OnQualcommLteNasEmmState));
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EpsMmStateComposer();
        }

        private void OnQualcommLteNasEmmState(QualcommLteNasEmmState msg)
        {
            // Both checks must pass before the lookup, because EmmState is read from the version 1
            // contents; a failed decode or missing contents emits nothing.
            if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
            {
                EpsMmStateValue epsMmStateValue;
                if (LookupTable.TryGetValue(msg.OptionalVersion1.EmmState, out epsMmStateValue))
                {
                    this.SetValueIfChanged(epsMmStateValue);
                }
                else
                {
                    // Reached for a decoded state with no table entry, so an unmapped state clears
                    // the value instead of leaving a stale one standing.
                    this.SetValueOutOfContext();
                }
            }
        }
    }
}
