/*
 * Produces a mobile-behavior-modified value for PLMN locking from decoded GSM protocol reports,
 * and marks it out of context on some mode and disconnect inputs. BaseComposerTask joins the three
 * handlers into one choice task that routes each input by its identity check. Mode and disconnect
 * handling are gated by IsValid, and report values go through CreateIfChanged.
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
    public abstract class LockOnPlmnComposer : NORRIRA.InformationElement.LockOnPlmnComposer
    {
        protected LockOnPlmnComposer()
        {
        }

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmProtocolReport>(
                        msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), this.OnGsmProtocolReportMessage),
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode), this.OnMode),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // A failed decode or null contents leaves the value as it is.
            if (msg.TryDecodeMessage() && msg.contents != null)
            {
                // Whenever decoder status is present, the lock control block is never read. This
                // holds even if TYPE1 or msStatus is missing, in which case nothing is produced.
                if (msg.contents.OptionaldecoderStatus != null)
                {
                    if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null
                        && msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
                    {
                        ulong msStatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                        // Keeps bits 32 and 33 of the status word. For example, 0x300000000 gives
                        // 3 and 0x100000000 gives 1, and the result is cast straight to
                        // MobileBehaviorModified.
                        ulong mobileBehaviorModified = msStatus >> 32 & 3;

                        if (mobileBehaviorModified != 0)
                        {
                            this.CreateIfChanged(msg.UtcTime, (MobileBehaviorModified)mobileBehaviorModified);
                        }
                        else
                        {
                            this.CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
                else if (msg.contents.OptionallockPlmnCtrl != null)
                {
                    // Any nonzero mode stores Enabled, and zero ends the value.
                    if (msg.contents.OptionallockPlmnCtrl.mode != 0)
                    {
                        this.CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Enabled);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnMode(Mode ie)
        {
            // An invalid element, or a GSM or Dedicated mode, ends the value; any other valid mode
            // changes nothing.
            if (!ie.IsValid() || ie.Value == ModeValue.GSM || ie.Value == ModeValue.Dedicated)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Invalid disconnect elements are ignored.
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
