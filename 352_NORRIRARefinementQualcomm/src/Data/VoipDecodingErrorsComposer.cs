/*
 * Qualcomm variant of the shared VoIP decoding-errors composer that adds a receive for QDJ enqueue
 * messages alongside the base task. Its handler loops forever and builds a new choice on each
 * pass. While a measurement-period start is set, that choice also holds a one-second timeout
 * anchored at the start. Enqueue messages are decoded when they arrive. When CodecMode goes out of
 * context the period start is cleared, so the next choice has no timeout.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.Data
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QDJ_Enqueue)]
    [ComposerDependency(true)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class VoipDecodingErrorsComposer : NORRIRA.Refinement.Shared.VoipDecodingErrorsComposer
    {
        /// <summary>
        /// A null value means no period is open, and in that state the handler offers no timeout.
        /// </summary>
        private UtcTime measurementPeriodStart;

        /// <summary>
        /// One second, which is both the timeout length and the measurement period.
        /// </summary>
        private static readonly TimeSpan MeasurementPeriod = new TimeSpan(0, 0, 1);

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);

            if (informationElement.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CodecMode))
                ResetState();
        }

        protected override IComposer OnCreateDefault()
        {
            return new VoipDecodingErrorsComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            // The condition is checked again on every pass, so a change to measurementPeriodStart
            // takes effect in the next task the handler yields.
            while (true)
                yield return
                    measurementPeriodStart != null
                        ? ComposerTaskBuilder.Choice(
                            ComposerTaskBuilder.Timeout(measurementPeriodStart, MeasurementPeriod, OnTimeout),
                            ComposerTaskBuilder.Receive<QualcommImsQdjEnqueue>(
                                msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QDJ_Enqueue),
                                OnQualcommImsQdjEnqueue),
                            BaseComposerTask)
                        : ComposerTaskBuilder.Choice(
                            ComposerTaskBuilder.Receive<QualcommImsQdjEnqueue>(
                                msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QDJ_Enqueue),
                                OnQualcommImsQdjEnqueue),
                            BaseComposerTask);
        }

        private void OnQualcommImsQdjEnqueue(QualcommImsQdjEnqueue msg)
        {
            // Only decodes the message, and its success flag is not checked.
            msg.TryDecodeMessage();
        }

        private void OnTimeout(Timeout timeout)
        {
        }

        private void ResetState()
        {
            // After this, the next handler pass offers only the enqueue receive and the base task.
            measurementPeriodStart = null;
        }
    }
}
