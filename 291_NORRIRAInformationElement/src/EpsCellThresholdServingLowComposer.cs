/*
 * Keeps the last EpsCellThresholdServingLow element that was built and sends a new one only on a
 * change. A derived composer passes each decoded byte to CreateIfChanged and calls
 * CreateOutOfContext when the value stops applying. The cached element is replaced before each
 * Send, so comparisons always use what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The identity matches the Description attribute on EpsCellThresholdServingLowDescriptor.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)49162)]
    public abstract class EpsCellThresholdServingLowComposer : Composer
    {
        private EpsCellThresholdServingLow epsCellThresholdServingLow;

        /// <summary>
        /// Creates an IE instance out of context
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing was sent yet or the cache is already out of context, which
            // avoids duplicate out-of-context sends.
            if (this.LatestEpsCellThresholdServingLow != null &&
                this.LatestEpsCellThresholdServingLow.InContext)
            {
                this.LatestEpsCellThresholdServingLow = new EpsCellThresholdServingLow(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsCellThresholdServingLow);
            }
        }

        /// <summary>
        /// Creates an IE if the value has changed
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A cached 7 with a new 7 sends nothing, while a new 8 makes CompareTo nonzero and
            // sends. A null or out-of-context cache sends even for an equal byte.
            if (this.LatestEpsCellThresholdServingLow == null ||
                !this.LatestEpsCellThresholdServingLow.InContext ||
                this.LatestEpsCellThresholdServingLow.Value.CompareTo(value) != 0)
            {
                this.LatestEpsCellThresholdServingLow = new EpsCellThresholdServingLow(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsCellThresholdServingLow);
            }
        }

        /// <summary>
        /// Gets the latest EpsCellThresholdServingLow information element created
        /// </summary>
        protected EpsCellThresholdServingLow LatestEpsCellThresholdServingLow
        {
            get { return this.epsCellThresholdServingLow; }
            private set { this.epsCellThresholdServingLow = value; }
        }
    }
}
