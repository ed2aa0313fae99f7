/*
 * Computes a running streaming service non-accessibility ratio. A valid not-accessible IE counts
 * as a failed attempt, and a valid access time IE counts as a successful attempt. Each counted IE
 * triggers an emission of cumulative failures divided by attempts at that IE's time. The counters
 * live on the instance and are never reset.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The streaming service non-accessibility ratio is equal to the number of attempts that resulted in a StreamingServiceNotAccessible message, divided by the total
    /// number of attempted Streaming Service connections.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.StreamingServiceNotAccessible)]
    [ComposerDependency(InformationElementIdentity.StreamingServiceAccessTime)]
    [ComposerProducerIdentity(ProducerIdentity.WiFiKpiStatisticsProducer)]
    [ComposerProducerIdentity(ProducerIdentity.PackageSwitchedStatisticsProducer)]
    public sealed class StreamingServiceNonAccessibilityComposer : NORRIRA.InformationElement.StreamingServiceNonAccessibilityComposer
    {
        /// <summary>
        /// Incremented in both handlers before Create, so it is never zero when divided by.
        /// </summary>
        private int numberOfAttempts;
        /// <summary>
        /// Rises only with an attempt, bounding the ratio to 0 through 1.
        /// </summary>
        private int numberOfFailures;
        public StreamingServiceNonAccessibilityComposer() { } 
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingServiceNotAccessible>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingServiceNotAccessible), OnStreamingServiceNotAccessible),
                ComposerTaskBuilder.Receive<StreamingServiceAccessTime>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingServiceAccessTime), OnStreamingServiceAccessTime)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // Fresh instance, so its counters start at zero.
            return new StreamingServiceNonAccessibilityComposer();
        }

        private void OnStreamingServiceNotAccessible(StreamingServiceNotAccessible ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }
        /// <summary>
        /// Unlike the FTP composers, which check InContext for their time IEs, this one filters its
        /// access time IE with IsValid.
        /// </summary>
        private void OnStreamingServiceAccessTime(StreamingServiceAccessTime ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        private void Create(UtcTime time)
        {
            // The cast keeps the quotient fractional. For example, not-accessible, access time,
            // access time gives 1.0, 0.5, then about 0.333.
            base.Create(time, numberOfFailures / (double) numberOfAttempts);
        }
    }
}
