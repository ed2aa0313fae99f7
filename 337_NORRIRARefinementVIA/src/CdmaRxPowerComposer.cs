using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.VIA
{
    /// <summary>
    /// Implementation for CDMARxPowerComposer. This class checks the message received
    /// and creates CDMARxPower accordingly.
    /// Condition to check whether any Event occurred (based on RxPower)
    ///     1) CDMA Rx Power &gt; 10 dBm
    ///     2) CDMA Rx Power &lt; -120 dBm
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Decoder)]
    [ComposerDependency(MessageIdentity.ViaDspmRfcRxTxSpyRsp)]
    public class CdmaRxPowerComposer : Shared.CdmaRxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaDspmRfcRxTxSpyRsp>(msg => msg.IsMessage(MessageIdentity.ViaDspmRfcRxTxSpyRsp), this.OnViaDspmRfcRxTxSpyRsp));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRxPowerComposer();
        }
        
        private void OnViaDspmRfcRxTxSpyRsp(ViaDspmRfcRxTxSpyRsp msg)
        {
            // Both bounds are inclusive, so -120 and 10 dBm are accepted. A message that fails to
            // decode also produces an out-of-context sample.
            if (msg.TryDecodeMessage() && (msg.RxPower <= 10.0) && (msg.RxPower >= -120.0))
            {
                // The cast drops the fraction toward zero, so -85.7 dBm is stored as -85.
                this.Create(msg.UtcTime, (short)msg.RxPower);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
