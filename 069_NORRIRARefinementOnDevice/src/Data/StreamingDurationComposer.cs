/*
 * Measures elapsed streaming time for on-device video playback by running an endless sequence of
 * measurement cycles. A cycle opens when a player-state report decodes and shows the Buffering
 * state; that report's time becomes the start. While the cycle is open, each timeout caused by a
 * data message emits a value measured from the start. An end report closes the cycle and emits an
 * out-of-context value.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Data
{
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubePlayerStateReport_Ver1)]
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeEndReport_Ver1)]
    public class StreamingDurationComposer : NORRIRA.InformationElement.StreamingDurationComposer
    {
        public StreamingDurationComposer()
        {

        }

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingDurationComposer();
        }

        /// <summary>
        /// Handler never finishes: when one cycle closes, the outer loop waits for a new Buffering
        /// report.
        /// </summary>
        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                UtcTime startTime = null;

                // The callback sets startTime to null for any report that fails to decode or is
                // not Buffering, so this loop keeps waiting for another report.
                while (startTime == null)
                {
                    yield return ComposerTaskBuilder.Receive<OnDeviceYouTubePlayerStateReport>
                                                (msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubePlayerStateReport_Ver1), msg => OnOnDeviceYouTubePlayerStateReport(msg, out startTime));
                }

                bool done = false;
                // previousTime is the base for the one-second timeout and moves forward only when
                // a value is emitted.
                UtcTime previousTime = startTime;

                while (!done)
                {
                    yield return ComposerTaskBuilder.Multi(
                                ComposerTaskBuilder.Receive<OnDeviceYouTubeEndReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeEndReport_Ver1), msg => OnOnDeviceYouTubeEndReport(msg, out done)),
                                ComposerTaskBuilder.Timeout(previousTime, TimeSpan.FromSeconds(1), timeout =>
                                {
                                    // Timeouts caused by anything other than a data message emit
                                    // nothing and leave previousTime unchanged.
                                    if (DataRefinementHelperFunctions.IsDataMessage(timeout.Cause))
                                    {
                                        // The duration is measured from startTime, not from the
                                        // previous value: a start at 10 s and a timeout at 12.5 s
                                        // give 2.5 s.
                                        Create(timeout.UtcTime, new Duration(timeout.UtcTime.Time - startTime.Time));
                                        previousTime = timeout.UtcTime;
                                    }
                                })
                             );
                }
            }
        }

        private void OnOnDeviceYouTubeEndReport(OnDeviceYouTubeEndReport msg, out bool done)
        {
            CreateOutOfContext(msg.UtcTime);
            // Setting done ends the inner loop, so the next Handler step waits for a new Buffering
            // report.
            done = true;
        }

        private static void OnOnDeviceYouTubePlayerStateReport(OnDeviceYouTubePlayerStateReport msg, out UtcTime startTime)
        {
            startTime = null;
            if (msg.TryDecodeMessage() && msg.State == PlayerState.Buffering)
            {
                startTime = msg.UtcTime;
            }
        }
    }
}
