/*
 * Turns on-device YouTube data reports into internal streaming-received information elements. The
 * task receives these reports alone, with no base task in a choice, and every report that decodes
 * yields one element at the report's time.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.OnDevice.Internal
{
    /// <summary>
    /// @task:issue #31155 - Implementation of the composer InternalStreamingReceivedComposer
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeDataReport)]
    public class InternalStreamingReceivedComposer : NORRIRA.InformationElement.InternalStreamingReceivedComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<OnDeviceYouTubeDataReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeDataReport), OnOnDeviceYouTubeDataReport);
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalStreamingReceivedComposer();
        }

        private void OnOnDeviceYouTubeDataReport(OnDeviceYouTubeDataReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The received byte count is wrapped as a file size in bytes, and a report that
                // fails to decode produces nothing.
                Create(msg.UtcTime, new FileSize(msg.BytesReceived, Unit.Byte));
            }
        }
    }
}
