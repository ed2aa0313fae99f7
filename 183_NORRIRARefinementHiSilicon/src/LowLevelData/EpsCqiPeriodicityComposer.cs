/*
 * Reports the LTE CQI report period as an int taken from either of two HiSilicon messages: the
 * periodic CQI information message and CqiRptParameterInformation. OnActivate offers a receiver
 * for each alongside SharedComposerTask. Both handlers pass their value to the same
 * CreateIfChanged, so the two sources feed a single sequence of values.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePeriodicCqiInformation)]
    [ComposerDependency(MessageIdentity.CqiRptParameterInformation)]
    public class EpsCqiPeriodicityComposer : NORRIRA.Refinement.Shared.EpsCqiPeriodicityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLtePeriodicCqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLtePeriodicCqiInformation),
                    this.OnHiSiliconLtePeriodicCqiInformation),
                ComposerTaskBuilder.Receive<CqiRptParameterInformation>(msg => msg.IsMessage(MessageIdentity.CqiRptParameterInformation), this.OnCqiRptParameterInformation),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCqiPeriodicityComposer();
        }

        private void OnHiSiliconLtePeriodicCqiInformation(HiSiliconLtePeriodicCqiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A decoded message without PeriodicCqiInformation emits nothing; neither handler
                // ever calls CreateOutOfContext.
                if (msg.PeriodicCqiInformation != null)
                {
                    this.CreateIfChanged(msg.UtcTime, (int)msg.PeriodicCqiInformation.CqiReportPeriod);
                }
            }
        }

        private void OnCqiRptParameterInformation(CqiRptParameterInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // CqiPeri_Ri is cast to int with no scaling or unit, in the same way as the
                // CqiReportPeriod path above.
                this.CreateIfChanged(msg.UtcTime, (int)msg.CqiPeri_Ri);
            }
        }
    }
}
