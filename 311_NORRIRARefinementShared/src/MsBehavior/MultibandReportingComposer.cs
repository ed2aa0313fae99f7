/*
 * Tracks multiband reporting behaviour from decoded GSM protocol reports, Mode elements and
 * EquipmentDisconnect elements, each routed by OnActivate to its own handler. A protocol report
 * sets the value either from an explicit forced-multiband-reporting section or from bits 12-13 of
 * the decoder's msStatus word. Mode changes flip between Forced and Reselected based on the
 * previous value in LatestMultibandReporting, so the result depends on which reports arrived
 * earlier. Idle, paging and out-of-context modes, and disconnects, end the value through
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

namespace NORRIRA.Refinement.Shared.MsBehavior
{
    /// <summary>
    /// The dependency attributes list the same message and element identities that OnActivate
    /// filters on.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.ProtocolDecoder)]
    [ComposerDependency(IdentityRepository.MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Mode)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class MultibandReportingComposer : NORRIRA.InformationElement.MultibandReportingComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Choice waits on all three receives; each predicate checks the identity before the
            // typed handler runs.
            return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Internal.GsmProtocolReport>(msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), OnGsmProtocolReportMessage),
                       ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                       ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new MultibandReportingComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // Both the incoming mode and the previous output must be present and valid, because
            // the flips below depend on the prior value. Combinations not listed, such as Traffic
            // while already Reselected, leave the value unchanged.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestMultibandReporting))
            {
                if (ie.Value == ModeValue.Idle)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
                else if (ie.Value == ModeValue.Traffic && LatestMultibandReporting.Behavior == MobileBehaviorModified.Forced)
                {
                    CreateIfChanged(ie.UtcTime, (byte)MobileBehaviorModified.Reselected);
                }
                else if (ie.Value == ModeValue.Dedicated && LatestMultibandReporting.Behavior == MobileBehaviorModified.Reselected)
                {
                    CreateIfChanged(ie.UtcTime, (byte)MobileBehaviorModified.Forced);
                }
                else if (ie.Value == ModeValue.Paging)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else if (!ie.InContext)
            {
                // Reached when the mode or the previous value is missing or invalid; here only a
                // mode marked out of context ends the value.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmProtocolReportMessage(NORRIRA.Decoder.Messages.Internal.GsmProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An explicit forced-reporting section takes precedence over the msStatus bits:
                // any non-zero ForcedReporting gives Forced, and zero ends the value.
                if (msg.contents.OptionalForcedMultibandReporting != null)
                {
                    if (msg.contents.OptionalForcedMultibandReporting.ForcedReporting != 0)
                    {
                        CreateIfChanged(msg.UtcTime, (byte)MobileBehaviorModified.Forced);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else if (msg.contents.OptionaldecoderStatus != null)
                {
                    if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null && msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
                    {
                        var msstatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                        // Bits 12-13 of msStatus give 0 to 3; for example 0x2000 yields (0x2000 >>
                        // 12) & 3 = 2. Zero ends the value, and a status without TYPE1 or msStatus
                        // changes nothing.
                        var pagingMode = (byte)((msstatus >> 12) & 3);
                        if (pagingMode != default(byte))
                        {
                            CreateIfChanged(msg.UtcTime, pagingMode);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }
    }
}
