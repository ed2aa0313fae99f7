/*
 * Turns LG MAC throughput reports into downlink throughput in Mbps, and turns MAC state reports
 * into out-of-context outputs. Both receivers run in a Choice with BaseComposerTask. Throughput is
 * emitted only while the base class's LatestRadioTechnology and LatestEpsRrcState show LTE and a
 * non-Idle RRC state.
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
    public class EpsMacThroughputDownlinkComposer : Shared.EpsMacThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(Receive<LGLteMacThroughput>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLteMacThroughput), OnLGLteMacThroughputMessage),
                Receive<LGLteMacState>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLteMacState), OnLGLteMacStateMessage), BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMacThroughputDownlinkComposer();
        }

        private void OnLGLteMacThroughputMessage(LGLteMacThroughput msg)
        {
            // A value is emitted only if all of these hold: the message decodes, a valid radio
            // technology is known and it is LTE, and an in-context RRC state exists that is not
            // Idle. Otherwise the sample is dropped silently rather than marked out of context.
            if (!msg.TryDecodeMessage() || !LatestRadioTechnology.IsNotNullAndIsValid() 
                || (LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Lte || !LatestEpsRrcState.IsNotNullAndInContext() 
                || LatestEpsRrcState.Value == Business.EpsRrcStateValue.Idle))
            {
                return;
            }
            // The value is passed in megabits: 1,500 bytes gives 0.012.
            Throughput throughput = new Throughput(msg.MacDlTotalBytes * 8 / 1000000.0, Unit.Mbps);
            Create(msg.UtcTime, throughput);
        }

        private void OnLGLteMacStateMessage(LGLteMacState msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Only a CONFIGURED downlink MAC state produces an out-of-context output at the
            // message time. Any other state produces nothing.
            if (msg.MacDlState != MacDlState.CONFIGURED)
            {
                return;
            }
            CreateOutOfContext(msg.UtcTime);
        }
    }
}
