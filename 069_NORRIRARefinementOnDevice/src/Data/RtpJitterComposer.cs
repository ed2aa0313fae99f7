using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using Task = System.Threading.Tasks.Task;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.OnDevice.Data
{
    /// <summary>
    /// A refinement that takes <see cref="OnDeviceJitterBufferInformation"/> messages and turns them into RTP jitter
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Producer)]
    public class RtpJitterComposer : NORRIRA.Refinement.Shared.RtpJitterComposer
    {
        /// <summary>
        /// When the task becomes ready, we wait for an <see cref="OnDeviceJitterBufferInformation"/>
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<OnDeviceJitterBufferInformation>(msg => msg.IsMessage(OnDeviceJitterBufferInformation.Identity), OnDeviceJitterBufferInformationMessage));
        }

        /// <summary>
        /// Creates a new instance of <see cref="RtpJitterComposer"/>
        /// </summary>
        /// <returns>The newly created instance</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new RtpJitterComposer();
        }

        private void OnDeviceJitterBufferInformationMessage(OnDeviceJitterBufferInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.Jitter != uint.MaxValue)
                {
                    CreateRtpJitterAudio(msg.UtcTime, new Duration(msg.Jitter, Unit.Millisecond, true));
                }
                else
                {
                    CreateRtpJitterAudioOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
