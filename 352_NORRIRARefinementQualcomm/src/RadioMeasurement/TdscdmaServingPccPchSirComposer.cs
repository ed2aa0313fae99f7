/*
 * Converts the filtered DwPTS SINR from decoded firmware tracking-loop results into decibels. It
 * passes the result to the inherited Create with the message's UTC time. OnActivate offers this
 * handler next to BaseComposerTask.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.QualcommTdscdmaFwTrackingLoopResults)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommTdscdma)]
    public class TdscdmaServingPccPchSirComposer : Shared.TdscdmaServingPccPchSirComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaFwTrackingLoopResults>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaFwTrackingLoopResults),
                    OnQualcommTdscdmaFwTrackingLoopResults),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingPccPchSirComposer();
        }

        private void OnQualcommTdscdmaFwTrackingLoopResults(QualcommTdscdmaFwTrackingLoopResults msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A zero raw value is skipped, because Math.Log10(0) would give negative infinity.
                if (msg.FilteredDwptsSINR != 0)
                {
                    // The raw value is divided by 64.0 before taking 10·log10. For example, 640
                    // gives 10 dB and 64 gives 0 dB.
                    Create(msg.UtcTime, 10 * Math.Log10(msg.FilteredDwptsSINR / 64.0));
                }
            }
        }
    }
}
