/*
 * Refines decoded Quavilor LNAS state-variable responses into the EPS mobility management state
 * value. OnActivate pairs a receive task for the response identity with the inherited base task.
 * Each matching message is decoded. A Null EMM state takes the element out of context, and any
 * other state found in the static table is passed to SetValueIfChanged.
 */
namespace NORRIRA.Refinement.Quavilor
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The refinement composer for the Quavilor affected <see cref="EpsMmState"/>.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorLnasStateVariablesInfoResponse)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsMmStateComposer : NORRIRA.Refinement.Shared.EpsMmStateComposer
    {
        /// <summary>
        /// Maps Quavilor EMM states onto the shared EPS MM state values; a state not listed here
        /// leaves the current value untouched, because the handler does nothing when the lookup
        /// fails.
        /// </summary>
        private static readonly Dictionary<EmmState, EpsMmStateValue> LookupTable =
        new Dictionary<EmmState, EpsMmStateValue>
        {
            { EmmState.Null, EpsMmStateValue.Null },
            { EmmState.Registered, EpsMmStateValue.Registered },
            { EmmState.Deregistered, EpsMmStateValue.Deregistered },
            { EmmState.RegisteredInitiated, EpsMmStateValue.RegisteredInitiated },
            { EmmState.TauInitiated, EpsMmStateValue.TrackingAreaUpdateInitiated },
            { EmmState.DeregisteredInitiated, EpsMmStateValue.DeregisteredInitiated }
        };

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // The filter checks the message identity, so only the state variables response reaches
            // the handler; the inherited base task is offered as the other choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorLnasStateVariablesInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorLnasStateVariablesInfoResponse),
                    this.OnQuavilorLnasStateVariablesInfoMessage),
                this.BaseComposerTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new EpsMmStateComposer();
        }

        private void OnQuavilorLnasStateVariablesInfoMessage(QuavilorLnasStateVariablesInfoMessage msg)
        {
            // A message that fails to decode is ignored and the previous value stays as it was.
            if (msg.TryDecodeMessage())
            {
                // EmmState.Null is distinct from EmmState.Null. Null takes the element out of
                // context, while NullState is mapped through the table to EpsMmStateValue.Null.
                if (msg.EmmState == EmmState.Null)
                {
                    this.SetValueOutOfContext();
                    return;
                }

                EpsMmStateValue state;
                if (LookupTable.TryGetValue(msg.EmmState, out state))
                {
                    this.SetValueIfChanged(state);
                }
            }
        }
    }
}
