/*
 * Tracks the HSPA CQI repetition factor from five kinds of decoded layer-3 messages, and marks it
 * out of context when a session-type element is out of context or the equipment disconnects.
 * BaseComposerTask routes each incoming item, by type and identity, through one choice to seven
 * handlers. The five message handlers decode the message, read an optional byte factor and pass it
 * with the message time to CreateIfChanged. This differs from the feedback-cycle composer, which
 * reads an int and calls CreateFromRawIfChanged. The latest session-type element is kept for
 * derived classes.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The dependency list mirrors the seven branches of BaseComposerTask, so the two must change
    /// together.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HspaCqiRepetitionFactorComposer : NORRIRA.InformationElement.HspaCqiRepetitionFactorComposer
    {
        /// <summary>
        /// Protected because the class is abstract, so only derived composers create it.
        /// </summary>
        protected HspaCqiRepetitionFactorComposer()
        {
        }

        /// <summary>
        /// Each read builds a fresh choice. An item is handled only by the branch whose type and
        /// identity predicate match it.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType),
                        OnHspaSessionType),
                    ComposerTaskBuilder.Receive<RadioBearerSetup>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerSetup),
                        OnRadioBearerSetup),
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(
                        msg => msg.IsMessage(MessageIdentity.CellUpdateConfirm),
                        OnCellUpdateConfirm),
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration),
                        OnPhysicalChannelReconfiguration),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration),
                        OnRadioBearerReconfiguration),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration),
                        OnTransportChannelReconfiguration),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }

        /// <summary>
        /// The setter is private, so only OnHspaSessionType changes this value. It keeps the last
        /// element, whether in or out of context, even after a disconnect.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType
        {
            get;
            private set;
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Assigned before the context test, so even an out-of-context element is recorded.
            LatestHspaSessionType = ie;

            // An in-context session type emits nothing here, because the factor itself only comes
            // from the messages.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            // A failed decode ends handling quietly, with nothing emitted.
            if (msg.TryDecodeMessage())
            {
                byte? cqiRepetitionFactor = msg.GetCqiRepetitionFactor();

                // When the factor is absent, the prior value stays in place. For example, a factor
                // of 2 results in CreateIfChanged(msg.UtcTime, 2).
                if (cqiRepetitionFactor.HasValue)
                {
                    CreateIfChanged(msg.UtcTime, cqiRepetitionFactor.Value);
                }
            }
        }

        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            // Uses the same decode, read and pass-on steps as the setup handler.
            if (msg.TryDecodeMessage())
            {
                byte? cqiRepetitionFactor = msg.GetCqiRepetitionFactor();

                if (cqiRepetitionFactor.HasValue)
                {
                    CreateIfChanged(msg.UtcTime, cqiRepetitionFactor.Value);
                }
            }
        }

        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            // Physical channel reconfiguration is handled the same way. The byte value is passed
            // unchanged.
            if (msg.TryDecodeMessage())
            {
                byte? cqiRepetitionFactor = msg.GetCqiRepetitionFactor();

                if (cqiRepetitionFactor.HasValue)
                {
                    CreateIfChanged(msg.UtcTime, cqiRepetitionFactor.Value);
                }
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            // Decode failures and a missing factor are ignored, as in the other handlers.
            if (msg.TryDecodeMessage())
            {
                byte? cqiRepetitionFactor = msg.GetCqiRepetitionFactor();

                if (cqiRepetitionFactor.HasValue)
                {
                    CreateIfChanged(msg.UtcTime, cqiRepetitionFactor.Value);
                }
            }
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            // Any further message source needs its own handler, branch and dependency attribute.
            if (msg.TryDecodeMessage())
            {
                byte? cqiRepetitionFactor = msg.GetCqiRepetitionFactor();

                if (cqiRepetitionFactor.HasValue)
                {
                    CreateIfChanged(msg.UtcTime, cqiRepetitionFactor.Value);
                }
            }
        }

        /// <summary>
        /// Every disconnect marks the value out of context at the disconnect time, whatever the
        /// session state.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
