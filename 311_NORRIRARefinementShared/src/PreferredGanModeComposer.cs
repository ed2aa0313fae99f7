/*
 * Tracks the preferred GAN mode from decoded GSM protocol reports, Mode elements and
 * EquipmentDisconnect elements, all routed through OnActivate. A report with a preferred UMA mode
 * section sets the value 2; otherwise bits 34-35 of the decoder's 64-bit msStatus word supply it.
 * Idle or paging modes, out-of-context or missing modes, and disconnects end the value with
 * CreateOutOfContext.
 */
using System.Text;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.MsBehavior;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.ProtocolDecoder)]
    [ComposerDependency(IdentityRepository.MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Mode)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class PreferredGanModeComposer : NORRIRA.InformationElement.PreferredGanModeComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Internal.GsmProtocolReport>(msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), OnGsmProtocolReportMessage),
                       ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                       ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PreferredGanModeComposer();
        }

        private void OnGsmProtocolReportMessage(NORRIRA.Decoder.Messages.Internal.GsmProtocolReport msg)
        {
            // Reports that fail to decode, or decode without contents, are ignored and leave the
            // current value alone.
            if (msg.TryDecodeMessage() && msg.contents != null)
            {
                // The preferred UMA mode section wins over msStatus; only its presence is checked,
                // and its contents are not read.
                if (msg.contents.OptionalpreferredUmaMode != null)
                {
                    CreateIfChanged(msg.UtcTime, (byte)2);
                }
                else if ((msg.contents.OptionaldecoderStatus != null) && (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null) && (msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null))
                {
                    ulong msstatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                    // msstatus is a ulong, so the shift by 34 stays in range; bits 34-35 give 0 to
                    // 3, for example 1UL << 35 gives 2. Zero ends the value instead of being
                    // stored.
                    var tempValue = (msstatus >> 34) & 3;
                    if (tempValue != default(ulong))
                    {
                        CreateIfChanged(msg.UtcTime, (byte)tempValue);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // A null or out-of-context mode ends the value; an in-context one ends it only when
            // valid and Idle or Paging, and any other mode keeps it.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ((ie.Value == ModeValue.Idle) || (ie.Value == ModeValue.Paging)))
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
