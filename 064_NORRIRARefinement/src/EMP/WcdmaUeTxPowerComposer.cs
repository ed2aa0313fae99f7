/*
 * Turns each decoded Tx power report into a UE Tx power result. CreateOutOfContext replaces the
 * value when the latest RRC state is invalid, is not Connected, or the reported power falls
 * outside -60 to 44.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(MessageIdentity.TvpTxPowerReport)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigationDecodingEngine7)]
    public class WcdmaUeTxPowerComposer : Shared.WcdmaUeTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpTxPowerReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpTxPowerReport),
                    this.OnTvpTxPowerReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaUeTxPowerComposer();
        }

        private void OnTvpTxPowerReport(TvpTxPowerReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both bounds are inclusive: -60 and 44 are emitted as values, while -61 and 45
                // give out-of-context results.
                if (!this.LatestRrcState.IsValid() || this.LatestRrcState.Value != Business.RrcStateValue.Connected
                    || msg.TxPower < -60 || msg.TxPower > 44)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    Create(msg.UtcTime, msg.TxPower);
                }
            }
        }
    }

}
