/*
 * Reports timing advance from decoded firmware uplink timing messages. When a message carries
 * OptionalVersion2, its Ta goes to the inherited Create with the message's UTC time. OnActivate
 * offers this handler next to BaseComposerTask, and OnCreateDefault returns a new instance of this
 * subclass.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.QualcommTdscdma)]
    [ComposerDependency(MessageIdentity.QualcommTdscdmaFwUplinkTiming)]
    public class TdscdmaTimingAdvanceComposer : Shared.TdscdmaTimingAdvanceComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaFwUplinkTiming>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaFwUplinkTiming),
                    OnQualcommTdscdmaFwUplinkTiming),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimingAdvanceComposer();
        }

        private void OnQualcommTdscdmaFwUplinkTiming(QualcommTdscdmaFwUplinkTiming msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A message without OptionalVersion2 can still decode, but it produces nothing,
                // and no out-of-context value is emitted.
                if (msg.OptionalVersion2 != null)
                {
                    // Ta is passed on unscaled.
                    Create(msg.UtcTime, msg.OptionalVersion2.Ta);
                }
            }
        }
    }
}
