/*
 * Converts Melvovo EMM state info messages into the shared EPS MM state value. OnActivate combines
 * a receiver for MelvovoEmmStateInfo with the base composer task in one choice. Each matching
 * message is decoded, its EMM state is looked up in a static table, and the mapped value is passed
 * to SetValueIfChanged. A message that fails to decode, or whose state has no table entry, leaves
 * the current value untouched.
 */
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Melvovo
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Maps Melvovo EMM states onto EpsMmStateValue.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoEmmStateInfo)]
    public class EpsMmStateComposer : Shared.EpsMmStateComposer
    {
        /// <summary>
        /// Six EMM states map one to one onto EpsMmStateValue, and any other EmmState has no entry.
        /// The table is static and read-only, so every instance shares it.
        /// </summary>
        private static readonly Dictionary<EmmState, EpsMmStateValue> LookupTable =
            new Dictionary<EmmState, EpsMmStateValue>
                {
                    { EmmState.EmmRegistered, EpsMmStateValue.Registered },
                    { EmmState.EmmDeregistered, EpsMmStateValue.Deregistered },
                    { EmmState.EmmRegisteredInitiated, EpsMmStateValue.RegisteredInitiated },
                    { EmmState.EmmDeregisteredInitiated, EpsMmStateValue.DeregisteredInitiated },
                    { EmmState.EmmTrackingAreaUpdatingInitiated, EpsMmStateValue.TrackingAreaUpdatingInitiated },
                    { EmmState.EmmServiceRequestInitiated, EpsMmStateValue.ServiceRequestInitiated },
                };

        /// <summary>
        /// Subscribe by using the composer system (IComposer)
        /// </summary>
        /// <returns>A composer task with choice of receives.</returns>
        protected override IComposerTask OnActivate()
        {
            // The Melvovo receive sits in a Choice next to BaseComposerTask, so inputs handled by
            // the base class are still accepted.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<MelvovoEmmStateInfo>(
                        msg => msg.IsMessage(MessageIdentity.MelvovoEmmStateInfo),
                        OnMelvovoEmmStateInfoMessage),
                    this.BaseComposerTask);
        }

        /// <summary>
        /// Create default instance of the composer.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Melvovo.EpsMmStateComposer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The class keeps no instance fields, so a fresh instance has nothing to initialise.
            return new EpsMmStateComposer();
        }

        /// <summary>
        /// Handle the decoded MelvovoEmmStateInfo
        /// </summary>
        /// <param name="msg">
        /// The decoded message
        /// </param>
        private void OnMelvovoEmmStateInfoMessage(MelvovoEmmStateInfo msg)
        {
            // EmmStateInfo is read only after a successful decode; on failure the message is
            // dropped.
            if (msg.TryDecodeMessage())
            {
                EpsMmStateValue value;
                // For example, EmmServiceRequestInitiated yields ServiceRequestInitiated. A state
                // missing from the table returns false, and no value is set.
                if (LookupTable.TryGetValue(msg.EmmStateInfo.State, out value))
                {
                    this.SetValueIfChanged(value);
                }
            }
        }
    }
}
