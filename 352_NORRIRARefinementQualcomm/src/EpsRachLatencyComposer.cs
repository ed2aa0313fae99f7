/*
 * Measures random access latency in milliseconds, from a Qualcomm random access request to the
 * next response. It uses the log record header timestamps rather than UtcTime. startTime holds the
 * timestamp of the first request in a round, and later requests leave it unchanged. A response
 * with a pending start creates a value and clears startTime. A response without a pending start
 * creates nothing.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    ///<summary>
    /// Computes Random Access latency time.
    ///</summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteLlRandomAccessRequest)]
    [ComposerDependency(MessageIdentity.QualcommLteLlRandomAccessResponse)]
    public class EpsRachLatencyComposer : Shared.EpsRachLatencyComposer
    {
        /// <summary>
        /// eNB Request timestamp
        /// </summary>
        private double? startTime;

        /// <summary>
        /// Unlike the other composers here, the Qualcomm receives are listed before the base task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommLteLlRandomAccessRequest>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessRequest), OnQualcommLteLlRandomAccessRequest),
                                              ComposerTaskBuilder.Receive<QualcommLteLlRandomAccessResponse>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessResponse), OnQualcommLteLlRandomAccessResponse),
                                              base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachLatencyComposer();
        }

        private void OnQualcommLteLlRandomAccessRequest(QualcommLteLlRandomAccessRequest msg)
        {
            // The !startTime.HasValue check lets only the first request since the last response
            // set the start. Repeated requests therefore do not shorten the measured latency. A
            // request without a log record header is ignored.
            if (msg.TryDecodeMessage() && msg.OptionalQualcommLogrecordHeader != null && !startTime.HasValue)
            {
                startTime = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
            }
        }

        private void OnQualcommLteLlRandomAccessResponse(QualcommLteLlRandomAccessResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalQualcommLogrecordHeader != null && startTime.HasValue)
            {
                // Starts at zero, so any case rejected by the guard below reports 0.
                double duration = 0;
                double endTime = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();

                // A start of double.MinValue, or an end that is not after the start, leaves the
                // duration at 0. For example, a start of 1000.0 and an end of 1042.7 give 42.7,
                // which the int cast below truncates to 42.
                if (startTime != double.MinValue && endTime > startTime)
                {
                    duration = endTime - startTime.Value;
                }

                // Report the time in milliseconds
                Create(msg.UtcTime, (int)duration);

                // startTime needs to be reset for next round
                startTime = null;
            }
        }
    }
}
