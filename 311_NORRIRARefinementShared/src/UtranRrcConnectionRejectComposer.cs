/*
 * Turns RRC connection reject messages into a rejection cause and a wait time. Before each message
 * is used it is filtered by the latest valid "message to this MS" flag. The activation task waits
 * for any one of three inputs. A disconnect closes both values out of context. A valid flag
 * element updates the stored flag. A reject message that decodes, passes the flag check and has
 * its r3 part produces both values at the message's UTC time.
 */
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.InformationElement_MessageToThisMs)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.W_Composer)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.MessageIdentity.Message_RRC_RRCConnectionReject)]
    public sealed class UtranRrcConnectionRejectComposer : NORRIRA.InformationElement.UtranRrcConnectionRejectComposer
    {
        /// <summary>
        /// Null means no valid flag has been seen yet, and rejects are still accepted. Once set,
        /// false blocks rejects until a valid true arrives.
        /// </summary>
        private bool? messageToThisMs;

        protected override IComposerTask OnActivate()
        {
            // All three receives sit in one Choice, so the flag, the rejects and the disconnects
            // are handled by the same task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<Decoder.Messages.L3.RrcConnectionReject>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.Message_RRC_RRCConnectionReject), OnRrcConnectionReject),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.MessageToThisMs>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InformationElement_MessageToThisMs), OnMessageToThisMs));
        }

        protected override IComposer OnCreateDefault()
        {
            // Builds a fresh instance, which starts with no flag stored.
            return new UtranRrcConnectionRejectComposer();
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Both values are closed at the same disconnect time, so neither stays open after the
            // equipment goes away.
            base.CreateRrcConnectionRejectCauseOutOfContext(ie.UtcTime);
            base.CreateRrcConnectionRejectWaitTimeOutOfContext(ie.UtcTime);
        }

        private void OnRrcConnectionReject(Decoder.Messages.L3.RrcConnectionReject msg)
        {
            // All three tests must pass: decoding must succeed, the flag must be unset or true,
            // and the r3 part must be present. Otherwise nothing is produced. For example, with
            // the flag false a decoded reject is skipped.
            if (msg.TryDecodeMessage() && (!messageToThisMs.HasValue || messageToThisMs.Value) && msg.Optionalr3 != null)
            {
                // The rejection cause is narrowed to a byte before it is stored.
                base.CreateRrcConnectionRejectCause(msg.UtcTime, (byte)msg.Optionalr3.rrcConnectionReject_r3.rejectionCause);
                base.CreateRrcConnectionRejectWaitTime(msg.UtcTime, msg.Optionalr3.rrcConnectionReject_r3.waitTime.WaitTime);
            }
        }

        private void OnMessageToThisMs(NORRIRA.InformationElement.MessageToThisMs ie)
        {
			// Invalid or null flag elements are ignored, so the previous flag stays in force.
			if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
				messageToThisMs = ie.Value;
            }
        }
    }
}
