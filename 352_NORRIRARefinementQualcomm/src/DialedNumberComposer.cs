/*
 * Qualcomm producer for the dialled number, fed by call manager call events and CDMA call
 * origination responses, with the inherited base task as a third choice. A call event in the
 * Connecting state yields the number from a deeply nested string buffer. A call event in the Idle
 * state puts the value out of context. An origination response supplies the number directly once
 * its optional parts are present.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Refinement.Composer;
    
    #region Attribute definitions

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm),
    ComposerDependency(MessageIdentity.QualcommCmCallEvent),
    ComposerDependency(MessageIdentity.CallOrigination_Attempt_Result_RSP)]

    #endregion
    
    public class DialedNumberComposer : NORRIRA.Refinement.Shared.DialedNumberComposer
    {
        #region Methods
        
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<QualcommCmCallEvent>(msg => msg.IsMessage(MessageIdentity.QualcommCmCallEvent), OnQualcommCmCallEvent),
                        ComposerTaskBuilder.Receive<QualcommCdmaCallOriginationResponse>(msg => msg.IsMessage(MessageIdentity.CallOrigination_Attempt_Result_RSP), OnQualcommCdmaCallOriginationResponse),
                        BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new DialedNumberComposer();
        }

        private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return; // Exit if message failed to decode
            }

            // Only Connecting and Idle are acted on; a call event in any other state leaves the
            // value as it is.
            if (msg.CallState == QualcommCallState.Connecting)
            {
                if (msg.numberBuffer != null) 
                {                
                    // Every level of the nested buffer can be null, so each one is checked from
                    // the outside in before the string is read; an empty string is also skipped,
                    // so no blank number is recorded.
                    if ((msg.numberBuffer.NumberBuffer != null) && 
                        (msg.numberBuffer.NumberBuffer.Buffer != null) &&
                        (msg.numberBuffer.NumberBuffer.Buffer.stringBuffer != null) && 
                        !string.IsNullOrEmpty(msg.numberBuffer.NumberBuffer.Buffer.stringBuffer.String))
                    {
                        CreateIfChanged(msg.UtcTime, msg.numberBuffer.NumberBuffer.Buffer.stringBuffer.String);
                    }
                }
            }
            else if (msg.CallState == QualcommCallState.Idle)
            {
                // On Idle, no number is read; the value is put out of context with the event's
                // time instead.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommCdmaCallOriginationResponse(QualcommCdmaCallOriginationResponse msg)
        {
            // Both optional parts must be present before the number is taken, even though only the
            // dialled number is read.
            if (msg.TryDecodeMessage() && (msg.OptionaldialledNumber != null) && (msg.Optionalso != null))
            {
                CreateIfChanged(msg.UtcTime, msg.OptionaldialledNumber.stringBuffer.String);
            }
        }
        #endregion
    }
}
