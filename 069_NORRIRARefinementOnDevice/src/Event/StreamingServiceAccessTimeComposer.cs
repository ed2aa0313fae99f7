/*
 * Emits a streaming service access time for each YouTube start report that decodes, taking the
 * duration from the report's access time field.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// This information element composes the access time of a streaming service 
    /// from the message OnDeviceYouTubeStartReport
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeStartReport)]
    public class StreamingServiceAccessTimeComposer : NORRIRA.InformationElement.StreamingServiceAccessTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only start reports are handled, and no state is kept between them, so each report is
            // handled on its own.
            return ComposerTaskBuilder.Receive<Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartReport>(
                msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeStartReport),
                OnOnDeviceYouTubeStartReport);
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingServiceAccessTimeComposer();
        }

        private void OnOnDeviceYouTubeStartReport(Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartReport msg)
        {
            // Reports that fail to decode are skipped without an event.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // AccessTime is read as milliseconds, e.g. 2300 gives a 2.3 s duration stamped with
            // the report time.
            Create(msg.UtcTime, new Duration(TimeSpan.FromMilliseconds(msg.AccessTime)));
        }
    }
}
