/*
 * Turns LG MAC throughput reports into uplink throughput in Mbps, read from DorbeTraTotalBytes,
 * and turns MAC state reports into out-of-context outputs. Both receivers run in a Choice with
 * BaseComposerTask. Throughput is emitted only while the base class's latest radio technology is
 * LTE and its latest RRC state is in context and not Idle.
 */
namespace NORRIRA.Refinement.LG
{
    using Business;
    using DataModel;
    using Decoder.Messages.LG;
    using IdentityRepository;

    using Composer;

    [ComposerProducerIdentity(ProducerIdentity.LG_LTE_eNodeB_Adapter)]
    [ComposerDependency(MessageIdentity.LgLteMacThroughput)]
    [ComposerDependency(MessageIdentity.LgLteMacState)]
    public class EpsMacThroughputUplinkComposer : Shared.EpsMacThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(Receive<LGLteMacThroughput>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLteMacThroughput), OnLGLteMacThroughputMessage),
                Receive<LGLteMacState>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLteMacState), OnLGLteMacStateMessage), BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMacThroughputUplinkComposer();
        }

        private void OnLGLteMacThroughputMessage(LGLteMacThroughput msg)
        {
            // Every condition must pass before a value is created: the message decodes, the
            // technology is valid and LTE, and the RRC state is in context and not Idle. A failing
            // sample is dropped without an out-of-context mark.
            if (!msg.TryDecodeMessage() || !LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Lte 
                || !LatestEpsRrcState.IsNotNullAndInContext() || LatestEpsRrcState.Value == Business.EpsRrcStateValue.Idle)
            {
                return;
            }
            // Bytes times 8 over a million: 2,000 uplink bytes gives 0.016 megabits.
            Throughput throughput = new Throughput(msg.DorbeTraTotalBytes * 8 / 1000000.0, Unit.Mbps);
            Create(msg.UtcTime, throughput);
        }

        private void OnLGLteMacStateMessage(LGLteMacState msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Only the READY_TO_SCHED value of DorbeTraState leads to an out-of-context output.
            // Any other state leaves nothing emitted.
            if (msg.DorbeTraState != DorbeTraState.READY_TO_SCHED)
            {
                return;
            }
            CreateOutOfContext(msg.UtcTime);
        }
    }
}
