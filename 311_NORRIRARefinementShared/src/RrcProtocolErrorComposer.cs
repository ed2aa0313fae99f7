/*
 * Reports an RRC protocol error event from a decodable Status message. OnRrcStatus requires
 * protocolErrorInformation to be present. It then asks GetErrorEnum to classify it and creates an
 * event only when a specific cause was found. The timestamp comes from the message's UtcTime.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(L3MessageIdentity.Status)]
    [ComposerProducerIdentity(ProducerIdentity.Rrc)]
    public sealed class RrcProtocolErrorComposer : NORRIRA.InformationElement.RrcProtocolErrorComposer
    {
        protected override IComposerTask OnActivate()
        {
            // A choice with a single alternative, so Status messages are the only input handled.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RrcStatus>(msg => msg.IsMessage(L3MessageIdentity.Status), OnRrcStatus));
        }

        protected override IComposer OnCreateDefault()
        {
            return new RrcProtocolErrorComposer();
        }

        private void OnRrcStatus(RrcStatus msg)
        {   
            // Status messages without protocolErrorInformation produce no event.
            if (msg.TryDecodeMessage() && msg.protocolErrorInformation != null)
            {
                ProtocolErrorCause cause = GetErrorEnum(msg.protocolErrorInformation);

                // PROTOCOL_ERR_EMPTY marks "no recognised error type", so nothing is created in
                // that case.
                if (cause != ProtocolErrorCause.PROTOCOL_ERR_EMPTY)
                {
                    this.Create(msg.UtcTime, cause);
                }                
            }
        }

        /// <summary>
        /// Checks the optional type1 fields in a fixed order and returns on the first non-null one.
        /// For example, if both the ASN.1 violation field and messageTypeNonexistent are set, the
        /// result is PROTOCOL_ERR_ASN1_VIOLATION_OR_ENCODING_ERROR.
        /// </summary>
        private static ProtocolErrorCause GetErrorEnum(IeProtocolErrorMoreInformation errorCause)
        {
            if (errorCause.Optionaltype1 != null)
            {                   
                if (errorCause.Optionaltype1.Optionalasn1_ViolationOrEncodingError != null)
                {
                    return ProtocolErrorCause.PROTOCOL_ERR_ASN1_VIOLATION_OR_ENCODING_ERROR;
                }

                if (errorCause.Optionaltype1.OptionalmessageTypeNonexistent != null)
                {
                    return ProtocolErrorCause.PROTOCOL_ERR_MESSAGE_TYPE_NONEXISTENT;
                }

                if (errorCause.Optionaltype1.OptionalmessageNotCompatibleWithReceiverState != null)
                {
                    return ProtocolErrorCause.PROTOCOL_ERR_MESSAGE_NOT_COMPATIBLE_WITH_RECEIVER_STATE;
                }

                if (errorCause.Optionaltype1.Optionalie_ValueNotComprehended != null)
                {
                    return ProtocolErrorCause.PROTOCOL_ERR_IE_VALUE_NOT_COMPREHENDED;
                }

                if (errorCause.Optionaltype1.OptionalconditionalInformationElementError != null)
                {
                    return ProtocolErrorCause.PROTOCOL_ERR_CONDITIONAL_INFORMATION_ELEMENT_ERROR;
                }

                if (errorCause.Optionaltype1.OptionalmessageExtensionNotComprehended != null)
                {
                    return ProtocolErrorCause.PROTOCOL_ERR_MESSAGE_EXTENSION_NOT_COMPREHENDED;
                }
            }

            // Reached when Optionaltype1 is null or none of its six fields is set.
            return ProtocolErrorCause.PROTOCOL_ERR_EMPTY;
        }
    }
}
