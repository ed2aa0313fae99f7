/*
 * Turns decoded on-device jitter buffer reports into three VoIP jitter buffer playout delay
 * records (mean, maximum and minimum), each read as milliseconds. OnActivate offers a filtered
 * receive of the report identity alongside the base task and routes matches to
 * OnDeviceJitterBufferInformationMessage. Each value is checked on its own against 0xFFFF: a real
 * value gives a duration record, while 0xFFFF gives an out-of-context record at the same time
 * instead. No state is kept between messages.
 */
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Task = System.Threading.Tasks.Task;

namespace NORRIRA.Refinement.OnDevice
{
    /// <summary>
    /// A refinement that takes <see cref="OnDeviceJitterBufferInformation"/> messages and turns them into VoIP jitter buffer playout delay
    /// </summary>
    [ComposerDependency(OnDeviceJitterBufferInformation.Identity)]
    [ComposerProducerIdentity(ProducerIdentity.Producer)]
    public class VoipJitterBufferPlayoutDelayComposer : NORRIRA.Refinement.Shared.VoipJitterBufferPlayoutDelayComposer
    {
        /// <summary>
        /// When the task becomes ready, we wait for an <see cref="OnDeviceJitterBufferInformation"/>
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceJitterBufferInformation>(msg => msg.IsMessage(OnDeviceJitterBufferInformation.Identity), OnDeviceJitterBufferInformationMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// Creates a new instance of <see cref="VoipJitterBufferPlayoutDelayComposer"/>
        /// </summary>
        /// <returns>The newly created instance</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new VoipJitterBufferPlayoutDelayComposer();
        }

        /// <summary>
        /// Emits exactly three records per decoded report, one per delay. For example, a mean of
        /// 40, a maximum of 0xFFFF and a minimum of 20 give a 40 ms average, an out-of-context
        /// maximum and a 20 ms minimum.
        /// </summary>
        private void OnDeviceJitterBufferInformationMessage(OnDeviceJitterBufferInformation msg)
        {
            // Reports that fail to decode produce no records at all, not even out-of-context ones.
            if (msg.TryDecodeMessage())
            {
                if (msg.MeanPlayoutDelay != 0xFFFF)
                {
                    CreateVoipJitterBufferPlayoutDelayAverage(msg.UtcTime, new Duration(msg.MeanPlayoutDelay, Unit.Millisecond, true));
                }
                else
                {
                    CreateVoipJitterBufferPlayoutDelayAverageOutOfContext(msg.UtcTime);
                }

                if (msg.MaxPlayoutDelay != 0xFFFF)
                {
                    CreateVoipJitterBufferPlayoutDelayMaximum(msg.UtcTime, new Duration(msg.MaxPlayoutDelay, Unit.Millisecond, true));
                }
                else
                {
                    CreateVoipJitterBufferPlayoutDelayMaximumOutOfContext(msg.UtcTime);
                }

                if (msg.MinPlayoutDelay != 0xFFFF)
                {
                    CreateVoipJitterBufferPlayoutDelayMinimum(msg.UtcTime, new Duration(msg.MinPlayoutDelay, Unit.Millisecond, true));
                }
                else
                {
                    CreateVoipJitterBufferPlayoutDelayMinimumOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
