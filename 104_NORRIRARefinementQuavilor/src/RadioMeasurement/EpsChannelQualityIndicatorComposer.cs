/*
 * Produces EPS channel-quality indicator elements from Quavilor LPHY channel-quality messages,
 * whose receiver is offered after the shared task in a choice. A decoded message yields a value
 * only while the inherited LatestEpsRrcState is in service. Otherwise, or when neither metric is
 * in range, an out-of-context element is created.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor.RadioMeasurement
{
    /// <summary>
    /// Quavilor variant that derives CQI from the LPHY channel-quality message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorLphyChannelQualityInfoMessage)]
    public class EpsChannelQualityIndicatorComposer : Shared.EpsChannelQualityIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The base task sits first in the choice, and the Quavilor receiver comes after it.
            IComposerTask[] tasks = new IComposerTask[2];

            tasks[0] = BaseComposerTask;

            tasks[1] = ComposerTaskBuilder.Receive<QuavilorLphyChannelQualityInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLphyChannelQualityInfoMessage), OnQuavilorLphyChannelQualityInfoMessage);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsChannelQualityIndicatorComposer();
        }

        private void OnQuavilorLphyChannelQualityInfoMessage(QuavilorLphyChannelQualityInfoMessage msg)
        {
            // A message that fails to decode creates nothing.
            if(msg.TryDecodeMessage())
            {
                if(EpsRrcState.IsInService(LatestEpsRrcState))
                {
                    // CqiMetric0 counts as present from 0 to 15, but CqiMetric1 only from 1 to 15,
                    // so a zero second metric is treated as absent; for example, 7 and 0 take the
                    // next branch and pass (7, null).
                    if(msg.CqiMetric0 >= 0 && msg.CqiMetric0 <= 15 && msg.CqiMetric1 > 0 && msg.CqiMetric1 <= 15)
                    {
                        CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, msg.CqiMetric0, msg.CqiMetric1);
                    }
                    else if(msg.CqiMetric0 >= 0 && msg.CqiMetric0 <= 15)
                    {
                        CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, msg.CqiMetric0, null);
                    }
                    else if(msg.CqiMetric1 > 0 && msg.CqiMetric1 <= 15)
                    {
                        CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, null, msg.CqiMetric1);
                    }
                    else
                    {
                        // When both metrics are out of range, such as -1 and 16, an out-of-context
                        // element is created.
                        CreateEpsChannelQualityIndicatorOutOfContext(msg.UtcTime);
                        return;
                    }
                    return;
                }
                // Reached only when the RRC state is not in service.
                CreateEpsChannelQualityIndicatorOutOfContext(msg.UtcTime);
            }
            return;
        }
    }
}
