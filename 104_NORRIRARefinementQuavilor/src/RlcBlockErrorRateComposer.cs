/*
 * Turns the downlink block error rate from Quavilor EDGE RLC info messages into RLC block error
 * rate values of the shared composer. OnActivate puts the RLC info receiver next to the base task.
 * The handler decodes each message and passes its DownlinkBler as a percentage, stamped with the
 * message's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Only the Quavilor EDGE RLC info message is declared here; other inputs come through the base
    /// task.
    /// </summary>
    [ComposerDependency(MessageIdentities.Quavilor_EDGE_RlcInfo)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Quavilor_RefinementProducer)]
    public class RlcBlockErrorRateComposer : Shared.RlcBlockErrorRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeRlcInfoMessage>(
                    msg => msg.IsMessage((MessageIdentity)MessageIdentities.Quavilor_EDGE_RlcInfo),
                    this.OnQuavilorEdgeRlcInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new RlcBlockErrorRateComposer();
        }

        private void OnQuavilorEdgeRlcInfoMessage(QuavilorEdgeRlcInfoMessage msg)
        {
            // A message that fails to decode produces no value. A DownlinkBler of 12.5 is stored
            // as 12.5 percent with no rescaling, and only the downlink rate is set here.
            if (msg.TryDecodeMessage())
            {
                this.CreateRlcBlockErrorRateDownlink(msg.UtcTime,
                    new PercentageValue(msg.DownlinkBler, Unit.Percentage));
            }
        }
    }
}
