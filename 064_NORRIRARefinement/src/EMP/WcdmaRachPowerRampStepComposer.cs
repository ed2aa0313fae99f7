/*
 * Reports the RACH power ramp step from the decoded radio message type, matched by message
 * identity and routed to a single handler alongside the base task. The step size is narrowed to a
 * short and passed with the message time to the inherited CreateIfChanged. Messages that fail to
 * decode or lack the radio preamble part are skipped.
 */
using System.Text;
using DecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)21274)]
    public class WcdmaRachPowerRampStepComposer : Shared.WcdmaRachPowerRampStepComposer
    {
        protected override IComposerTask OnActivate()
        {
            return new[]
            {
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<DecoderMessages.TvpL1PrachRadioNORRIRA>(msg => msg.IsMessage((MessageIdentity)21274), OnTvpL1PrachRadioNORRIRA),
            }.Choice();
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaRachPowerRampStepComposer();
        }

        private void OnTvpL1PrachRadioNORRIRA(DecoderMessages.TvpL1PrachRadioNORRIRA msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalPRACHPreambleRadio == null)
                return;

            // The transmit-power composer reads its cap from this same radio message type but
            // takes its ramp step from the inherited PowerRampStep.
            CreateIfChanged(msg.UtcTime, (short)msg.OptionalPRACHPreambleRadio.PowerRampStepSize);            
        }
    }
}
