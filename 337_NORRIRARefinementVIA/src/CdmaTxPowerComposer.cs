using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.VIA
{
    /// <summary>
    /// Implementation for CDMATXPowerComposer. This class checks the message received
    /// and creates CDMATXPower accordingly.
    /// Condition to check whether any Event occurred (based on TXPower)
    ///     1) CDMA Tx Power &gt; 36 dBm
    ///     2) CDMA Tx Power &lt; -127 dBm
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Decoder)]
    [ComposerDependency(MessageIdentity.ViaDspmRfcRxTxSpyRsp)]
    public class CdmaTxPowerComposer : Shared.CdmaTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaDspmRfcRxTxSpyRsp>(msg => msg.IsMessage(MessageIdentity.ViaDspmRfcRxTxSpyRsp), this.OnViaDspmRfcRxTxSpyRsp));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaTxPowerComposer();
        }
        
        private void OnViaDspmRfcRxTxSpyRsp(ViaDspmRfcRxTxSpyRsp msg)
        {
            // Both bounds are inclusive, so -127 and 36 dBm are accepted. A message that fails to
            // decode also produces an out-of-context sample.
            if (msg.TryDecodeMessage() && (msg.TxPower <= 36.0) && (msg.TxPower >= -127.0))
            {
                // The cast drops the fraction toward zero, so 23.9 dBm is stored as 23.
                this.Create(msg.UtcTime, (short)msg.TxPower);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
