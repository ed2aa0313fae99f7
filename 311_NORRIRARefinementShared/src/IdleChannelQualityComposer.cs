/*
 * Produces an idle channel quality value from decoded GSM protocol reports, and marks it out of
 * context on equipment disconnects and on some mode changes. OnActivate joins the three handlers
 * into one choice task, so each incoming report or information element goes to the receiver whose
 * identity check matches. Values taken from a report go through CreateIfChanged, and the other
 * outcomes call CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementShared)]
    public sealed class IdleChannelQualityComposer : NORRIRA.InformationElement.IdleChannelQualityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmProtocolReport>(
                    msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), this.OnGsmProtocolReportMessage),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), this.OnMode));
        }

        /// <summary>
        /// Returns a new instance of this sealed class as the default composer.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new IdleChannelQualityComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Dedicated or GSM while in context, or any mode that is not in context, ends the value;
        /// other in-context modes are ignored.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (ie.InContext)
            {
                if (ie.Value == ModeValue.Dedicated || ie.Value == ModeValue.GSM)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                    return;
                }

                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // A failed decode changes nothing.
            if (msg.TryDecodeMessage())
            {
                // The set-idle-quality block takes precedence, and both of its branches return, so
                // the decoder status is read only when this block is absent.
                if (msg.contents.OptionalSetIdleQuality != null)
                {
                    // Any nonzero Activated stores the fixed value 2, and zero ends the value.
                    if (msg.contents.OptionalSetIdleQuality.Activated != 0)
                    {
                        this.CreateIfChanged(msg.UtcTime, (byte)0x2);
                        return;
                    }

                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                if (msg.contents.OptionaldecoderStatus != null
                    && (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null
                        && msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null))
                {
                    ulong value = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                    // Because >> binds tighter than &, this keeps bits 20 and 21. For example,
                    // 0x300000 gives 3 and 0x100000 gives 1.
                    byte idleQuality = (byte)(value >> 20 & 3);
                    // Zero in those bits ends the value rather than being stored.
                    if (idleQuality != 0)
                    {
                        this.CreateIfChanged(msg.UtcTime, idleQuality);
                        return;
                    }

                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }
            }
        }
    }
}
