using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using Task = System.Threading.Tasks.Task;

namespace NORRIRA.Refinement.OnDevice.Data
{
    /// <summary>
    /// A refinement that takes <see cref="OnDeviceJitterBufferInformation"/> messages and turns them into RTP lost packets rte
    /// </summary>
    [ComposerDependency(OnDeviceJitterBufferInformation.Identity)]
    [ComposerProducerIdentity(ProducerIdentity.Producer)]
    public class RtpLostPacketsRateComposer : NORRIRA.Refinement.Shared.RtpLostPacketsRateComposer
    {
        /// <summary>
        /// When the task becomes ready, we wait for an <see cref="OnDeviceJitterBufferInformation"/>
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceJitterBufferInformation>(msg => msg.IsMessage(OnDeviceJitterBufferInformation.Identity), OnDeviceJitterBufferInformationMessage),
                SharedComposerTask);
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="RtpLostPacketsRateComposer"/>
        /// </summary>
        /// <returns>The newly created instance</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new RtpLostPacketsRateComposer();
        }

        private void OnDeviceJitterBufferInformationMessage(OnDeviceJitterBufferInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.NumberOfPackets > 0 && msg.NumberOfPackets != 0xFF && msg.NumberOfLostPackets != 0xFF)
                {
                    CreateRtpLostPacketsRateAudio(msg.UtcTime, new PercentageValue((double)msg.NumberOfLostPackets / msg.NumberOfPackets, Unit.Percent));
                }
                else
                {
                    CreateRtpLostPacketsRateAudioOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
