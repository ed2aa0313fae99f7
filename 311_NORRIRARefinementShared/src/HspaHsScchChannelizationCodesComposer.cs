/*
 * Produces the HS-SCCH channelization codes information element from decoded RRC messages.
 * OnActivate routes five kinds of RRC message and two information elements to their handlers. Each
 * message handler decodes the message, reads the code list through the matching Extends helper and
 * calls CreateIfChanged with the message's UTC time only when the list is non-empty. Messages that
 * fail to decode or carry no codes are ignored. A null or out-of-context session type, or any
 * equipment disconnect, calls CreateOutOfContext instead.
 */
namespace NORRIRA.Refinement.Shared
{
    #region

    using System;
    using System.Workflow.ComponentModel.Serialization;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using CellUpdateConfirm = NORRIRA.Decoder.Messages.L3.CellUpdateConfirm;
    using RadioBearerReconfiguration = NORRIRA.Decoder.Messages.L3.RadioBearerReconfiguration;
    using RadioBearerSetup = NORRIRA.Decoder.Messages.L3.RadioBearerSetup;
    using PhysicalChannelReconfiguration = NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfiguration;
    using TransportChannelReconfiguration = NORRIRA.Decoder.Messages.L3.TransportChannelReconfiguration;

    #endregion

    /// <summary>
    /// Declares L3State as the producer identity and lists the five RRC messages and two
    /// information elements that OnActivate receives.
    /// </summary>
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerProducerIdentity(ProducerIdentity.L3State)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    public sealed class HspaHsScchChannelizationCodesComposer : NORRIRA.InformationElement.HspaHsScchChannelizationCodesComposer
    {
        /// <summary>
        /// Builds the task as a choice over seven receivers; each predicate matches one message or
        /// information element identity and routes the item to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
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
                    ComposerTaskBuilder.Receive<HspaSessionType>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType),
                        OnHspaSessionType),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration),
                        OnTransportChannelReconfiguration),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
        }

        /// <summary>
        /// Returns a new instance carrying none of this instance's state.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaHsScchChannelizationCodesComposer();
        }

        /// <summary>
        /// Unlike the DSCH composers, the session type is not stored; only a null or out-of-context
        /// session has an effect.
        /// </summary>
        private void OnHspaSessionType(HspaSessionType ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            // A message that fails to decode is dropped without producing anything.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var value = ExtendsRrcRadioBearerSetup.GetHsScchChannelizationCodes(msg);
            // A null or empty code list produces nothing; for example, a setup that yields zero
            // codes creates no element, while one yielding two codes passes that list on with the
            // message's UTC time.
            if (value != null && value.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, value);
                return;
            }
        }

        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var value = ExtendsRrcCellUpdateConfirm.GetHsScchChannelizationCodes(msg);
            if (value != null && value.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, value);
                return;
            }
        }

        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var value = ExtendsRrcPhysicalChannelReconfiguration.GetHsScchChannelizationCodes(msg);
            // Count <= 0 is the same empty-list test as in the other handlers, written here as an
            // early return.
            if (value == null || value.Count <= 0)
            {
                return;
            }

            CreateIfChanged(msg.UtcTime, value);
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var value = ExtendsRrcRadioBearerReconfiguration.GetHsScchChannelizationCodes(msg);
            if (value == null || value.Count <= 0)
            {
                return;
            }

            CreateIfChanged(msg.UtcTime, value);
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Same extraction and empty-list test as the other handlers, using the transport
            // channel reconfiguration helper.
            var value = ExtendsRrcTransportChannelReconfiguration.GetHsScchChannelizationCodes(msg);
            if (value != null && value.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, value);
                return;
            }
        }

        /// <summary>
        /// A disconnect marks the element out of context unconditionally, without any message being
        /// decoded.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
