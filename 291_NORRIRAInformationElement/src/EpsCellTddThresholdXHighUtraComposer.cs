/*
 * Keeps the last EpsCellTddThresholdXHighUtra element that was built and sends a new one only when
 * its byte list changes or the element leaves context. A derived composer calls CreateIfChanged
 * with each decoded list and CreateOutOfContext when the value no longer applies. Each method
 * overwrites the cache before Send, so the next comparison uses what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The identity matches the Description attribute on EpsCellTddThresholdXHighUtraDescriptor.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)49183)]
    public abstract class EpsCellTddThresholdXHighUtraComposer : Composer
    {
        private EpsCellTddThresholdXHighUtra epsCellTddThresholdXHighUtra;

        /// <summary>
        /// Creates an IE instance out of context
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Requires a cached element that is in context; otherwise nothing happens, so no
            // out-of-context element is sent twice in a row.
            if (this.LatestEpsCellTddThresholdXHighUtra != null &&
                this.LatestEpsCellTddThresholdXHighUtra.InContext)
            {
                this.LatestEpsCellTddThresholdXHighUtra = new EpsCellTddThresholdXHighUtra(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsCellTddThresholdXHighUtra);
            }
        }

        /// <summary>
        /// Creates an IE if the value has changed
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // SequenceEqual compares length and order: cached [10, 12] against [10, 12] sends
            // nothing, but against [12, 10] or [10] it sends; a null value throws when the cache
            // is in context.
            if (this.LatestEpsCellTddThresholdXHighUtra == null ||
                !this.LatestEpsCellTddThresholdXHighUtra.InContext ||
                !Enumerable.SequenceEqual(this.LatestEpsCellTddThresholdXHighUtra.Value, value))
            {
                this.LatestEpsCellTddThresholdXHighUtra = new EpsCellTddThresholdXHighUtra(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsCellTddThresholdXHighUtra);
            }
        }

        /// <summary>
        /// Gets the latest EpsCellTddThresholdXHighUtra information element created
        /// </summary>
        protected EpsCellTddThresholdXHighUtra LatestEpsCellTddThresholdXHighUtra
        {
            get { return this.epsCellTddThresholdXHighUtra; }
            private set { this.epsCellTddThresholdXHighUtra = value; }
        }
    }
}
