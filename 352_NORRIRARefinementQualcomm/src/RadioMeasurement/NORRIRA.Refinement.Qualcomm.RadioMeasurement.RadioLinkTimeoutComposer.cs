/*
 * Passes the radio link timeout counter from Qualcomm GSM RR RLT report messages to the shared
 * base composer, which records it as the current GSM radio link timeout. OnActivate adds one
 * receiver for that message identity beside the base class's task, and the handler forwards the
 * decoded counter with its message time.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.RadioMeasurement;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(MessageIdentity.QGSM_RR_RLT_Report)]
    public class RadioLinkTimeoutComposer : global::NORRIRA.Refinement.Shared.RadioMeasurement.RadioLinkTimeoutComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] { base.BaseComposerTask, NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRadioLinkTimeoutCounter>(msg => msg.IsMessage(MessageIdentity.QGSM_RR_RLT_Report), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRadioLinkTimeoutCounter>(this.OnQualcommGsmRrRadioLinkTimeoutCounterMessage)) });
        }

        protected override IComposer OnCreateDefault()
        {
            return new RadioLinkTimeoutComposer();
        }

        private void OnQualcommGsmRrRadioLinkTimeoutCounterMessage(QualcommGsmRrRadioLinkTimeoutCounter msg)
        {
            // The counter is passed through unchanged. An undecodable message writes nothing, and
            // this composer never creates an out-of-context record.
            if (msg.TryDecodeMessage())
            {
                base.CreateGsmRadioLinkTimeoutCurrent(msg.UtcTime, msg.RLT_Counter);
            }
        }
    }
}
