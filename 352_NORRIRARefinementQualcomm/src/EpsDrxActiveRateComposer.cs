/*
 * Publishes the EPS DRX active rate from Qualcomm CDRX event messages. Each decoded message goes
 * into a DrxActiveRateCalculator that keeps its state across messages and is created on the first
 * decoded message. The calculator's current rate is published when it is valid; otherwise the
 * element is marked out of context. When the EPS_DrxActiveRate element goes out of context, the
 * calculator is dropped, so the next message starts from an empty window.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.NetworkParameters;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.LteMl1CdrxEventsInfo_Message)]
    public class EpsDrxActiveRateComposer : Shared.EpsDrxActiveRateComposer
    {
        /// <summary>
        /// Null until the first decoded message, and set back to null in OnOutOfContext.
        /// </summary>
        private DrxActiveRateCalculator drxActiveRateCalculator;

        protected override IComposer OnCreateDefault() { return new EpsDrxActiveRateComposer(); }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommCdrxEventsInfo>(msg => msg.IsMessage(MessageIdentity.LteMl1CdrxEventsInfo_Message), OnQualcommCdrxEventsInfo),
                SharedComposerTask);
        }

        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            // Discarding the calculator drops its sample window and frame-number lap count, so
            // samples from before the gap cannot leak into a later rate.
            if (informationElement.Identity == InformationElementIdentity.EPS_DrxActiveRate) { this.drxActiveRateCalculator = null; }
        }

        private void OnQualcommCdrxEventsInfo(QualcommCdrxEventsInfo msg)
        {
            // Undecodable messages produce no output and leave the calculator untouched.
            if (!msg.TryDecodeMessage())
                return;

            if (drxActiveRateCalculator == null)
                drxActiveRateCalculator = new DrxActiveRateCalculator();

            drxActiveRateCalculator.Add(msg);

            PercentageValue drxActiveRate = drxActiveRateCalculator.CurrentDrxActiveRate;
            // The rate stays invalid until the window holds at least two CDRX samples, so early
            // messages mark the element out of context.
            if (drxActiveRate.IsValid)
            {
                Create(msg.UtcTime, drxActiveRate);
                return;
            }

            CreateOutOfContext(msg.UtcTime);
        }
    }
}
