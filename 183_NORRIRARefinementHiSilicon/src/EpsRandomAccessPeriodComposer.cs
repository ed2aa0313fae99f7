/*
 * Turns decoded HiSilicon random-access information messages into random-access period records
 * while still running the inherited shared composer task. OnActivate sets up a choice between two
 * tasks: a receive step that filters on the RA information identity and routes matching messages
 * to the handler, and the shared task. OnCreateDefault returns a fresh instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.HiSiliconLteDtRaInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsRandomAccessPeriodComposer : Shared.EpsRandomAccessPeriodComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtRaInformation);
                },
                this.OnHiSiliconLteDtCmdIdUeRaInfo),
                this.SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRandomAccessPeriodComposer();
        }

        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A message that decodes but carries no RA info block is dropped, so a missing
                // block never produces a period value.
                if (msg.RaInfo != null)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.RaInfo.RaPeriod);
                }
            }
        }
    }
}
