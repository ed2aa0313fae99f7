/*
 * Produces a forced quality of service value from decoded GSM protocol reports, and marks it out
 * of context on equipment disconnects and on some mode changes. BaseComposerTask joins the three
 * handlers into one choice task, so each incoming report or information element goes to the
 * receiver whose identity check matches. Values taken from a report go through CreateIfChanged,
 * and the remaining outcomes call CreateOutOfContext.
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
    public abstract class ForcedQualityOfServiceComposer : NORRIRA.InformationElement.ForcedQualityOfServiceComposer
    {
        protected ForcedQualityOfServiceComposer()
        {
        }

        /// <summary>
        /// Protected virtual, so a derived composer can build its activation task from this choice
        /// or supply a different one.
        /// </summary>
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

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// An in-context mode of Dedicated or GSM, or any mode that is not in context, ends the
        /// value; any other in-context mode leaves it unchanged.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (ie.InContext)
            {
                if (ie.Value == ModeValue.Dedicated || ie.Value == ModeValue.GSM)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }

                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // A failed decode changes nothing. When the GPRS-modified block is present it takes
            // precedence, and the decoder status is read only when that block is absent.
            if (msg.TryDecodeMessage())
            {
                if (msg.contents.OptionalGprsModified != null)
                {
                    // Only the first parameter equal to 4 is acted on, because both of its
                    // branches break; if no parameter matches, the report changes nothing.
                    foreach (byte parameter in msg.contents.OptionalGprsModified.Parameters)
                    {
                        if (parameter == 4)
                        {
                            if (msg.contents.OptionalGprsModified.action == 1)
                            {
                                // Action 1 stores the fixed value 1, and any other action ends the
                                // value.
                                this.CreateIfChanged(msg.UtcTime, (byte)0x1);
                                break;
                            }
                            this.CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    }
                }
                else if (msg.contents.OptionaldecoderStatus != null
                          && (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null
                            && msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null))
                {
                    ulong value = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                    // In C#, >> binds tighter than &, so this keeps bits 26 and 27. For example,
                    // 0x0C000000 gives 3 and 0x04000000 gives 1.
                    byte gprsModified = (byte)(value >> 26 & 3);
                    // Zero in those two bits ends the value instead of storing 0.
                    if (gprsModified != 0)
                    {
                        this.CreateIfChanged(msg.UtcTime, gprsModified);
                        return;
                    }

                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
