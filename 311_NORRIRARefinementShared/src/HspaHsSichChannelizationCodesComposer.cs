/*
 * Extracts HS-SICH channelization codes from five kinds of RRC configuration messages and
 * publishes them through CreateIfChanged. The output is marked out of context on equipment
 * disconnect, or when an HspaSessionType element fails the context check. OnActivate builds a
 * choice of receive rules, each matched by message or element identity and routed to its own
 * handler. Every RRC handler follows the same path: decode the message, ask the matching Extends
 * helper for the code list, and publish only a non-null, non-empty list. A message that fails to
 * decode or carries no codes leaves the previously published value untouched.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(ExtendsRrcIdentity.RadioBearerSetup)]
    [ComposerDependency(ExtendsRrcIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(ExtendsRrcIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(ExtendsRrcIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(RrcIdentity.CellUpdateConfirm)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementOutput)]
    public sealed class HspaHsSichChannelizationCodesComposer : NORRIRA.InformationElement.HspaHsSichChannelizationCodesComposer
    {
        /// <summary>
        /// Builds a task that processes HSPA indication messages and information element updates as represented by this class.
        /// </summary>
        /// <returns>An <see cref="NORRIRA.Refinement.Composer.IComposerTask"/> instance that recognizes the dependencies for this type.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each rule pairs an identity predicate with a handler; the five RRC rules differ only
            // in message type, identity and handler.
            return ComposerTaskBuilder.Choice
            (
                // Process the RRC messages.
                ComposerTaskBuilder.Receive<RadioBearerSetup>
                (
                    msg => msg.IsMessage(ExtendsRrcIdentity.RadioBearerSetup),
                    OnRadioBearerSetup
                ),
                ComposerTaskBuilder.Receive<RadioBearerReconfiguration>
                (
                    msg => msg.IsMessage(ExtendsRrcIdentity.RadioBearerReconfiguration),
                    OnRadioBearerReconfiguration
                ),
                ComposerTaskBuilder.Receive<CellUpdateConfirm>
                (
                    msg => msg.IsMessage(RrcIdentity.CellUpdateConfirm),
                    OnCellUpdateConfirm
                ),
                ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>
                (
                    msg => msg.IsMessage(ExtendsRrcIdentity.PhysicalChannelReconfiguration),
                    OnPhysicalChannelReconfiguration
                ),
                ComposerTaskBuilder.Receive<TransportChannelReconfiguration>
                (
                    msg => msg.IsMessage(ExtendsRrcIdentity.TransportChannelReconfiguration),
                    OnTransportChannelReconfiguration
                ),

                // Process the HspaSessionType information element.
                ComposerTaskBuilder.Receive<HspaSessionType>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType),
                    OnHspaSessionType
                ),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                )
            );
        }

        /// <summary>
        /// An in-context session type does nothing here. New codes come only from RRC messages;
        /// this element can only take the output out of context.
        /// </summary>
        private void OnHspaSessionType(HspaSessionType ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Creates the default instance of the <see cref="HspaHsSichChannelizationCodesComposer"/>.
        /// </summary>
        /// <returns>An instance of <see cref="HspaHsSichChannelizationCodesComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaHsSichChannelizationCodesComposer();
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            // The helper reads decoded fields, so decoding must succeed first; a message that
            // fails to decode is dropped without any output change.
            if (msg.TryDecodeMessage())
            {
                System.Collections.Generic.IReadOnlyList<byte> hsSccchCodes = ExtendsRrcRadioBearerSetup.GetHsSichChannelizationCodes(msg);
                // A missing or empty list is treated as "no information" rather than "no codes",
                // so the last published codes stay in place.
                if (hsSccchCodes != null && hsSccchCodes.Count > 0)
                {
                    // The list is published with the message's UTC time, not the time of the
                    // session type or any earlier message.
                    CreateIfChanged(msg.UtcTime, hsSccchCodes);
                }
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            // Same decode, extract and publish path as OnRadioBearerSetup, using the
            // reconfiguration helper.
            if (msg.TryDecodeMessage())
            {
                System.Collections.Generic.IReadOnlyList<byte> hsSccchCodes = ExtendsRrcRadioBearerReconfiguration.GetHsSichChannelizationCodes(msg);
                if (hsSccchCodes != null && hsSccchCodes.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, hsSccchCodes);
                }
            }
        }

        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            // Cell update confirm uses the same path, so a cell update can refresh the codes
            // without a bearer message.
            if (msg.TryDecodeMessage())
            {
                System.Collections.Generic.IReadOnlyList<byte> hsSccchCodes = ExtendsRrcCellUpdateConfirm.GetHsSichChannelizationCodes(msg);
                if (hsSccchCodes != null && hsSccchCodes.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, hsSccchCodes);
                }
            }
        }

        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            // Physical channel reconfiguration: same guard on decode and on a non-empty list.
            if (msg.TryDecodeMessage())
            {
                System.Collections.Generic.IReadOnlyList<byte> hsSccchCodes = ExtendsRrcPhysicalChannelReconfiguration.GetHsSichChannelizationCodes(msg);
                if (hsSccchCodes != null && hsSccchCodes.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, hsSccchCodes);
                }
            }
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            // Transport channel reconfiguration: same guard on decode and on a non-empty list.
            if (msg.TryDecodeMessage())
            {
                System.Collections.Generic.IReadOnlyList<byte> hsSccchCodes = ExtendsRrcTransportChannelReconfiguration.GetHsSichChannelizationCodes(msg);
                if (hsSccchCodes != null && hsSccchCodes.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, hsSccchCodes);
                }
            }
        }

        /// <summary>
        /// Disconnect always marks the output out of context, with no check of the element's own
        /// context state.
        /// </summary>
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
