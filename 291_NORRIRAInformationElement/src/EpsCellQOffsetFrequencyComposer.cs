/*
 * Keeps the last EpsCellQOffsetFrequency element that was built and sends a new one only when the
 * state changes. A derived composer calls CreateIfChanged with each decoded list of shorts, and
 * CreateOutOfContext when the value no longer applies. Both methods replace the cached element
 * before sending it, so the next comparison runs against what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The identity matches the Description attribute on EpsCellQOffsetFrequencyDescriptor.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)49164)]
    public abstract class EpsCellQOffsetFrequencyComposer : Composer
    {
        /// <summary>
        /// Backing store for LatestEpsCellQOffsetFrequency; it stays null until the first
        /// CreateIfChanged call, because CreateOutOfContext never builds from null.
        /// </summary>
        private EpsCellQOffsetFrequency epsCellQOffsetFrequency;

        /// <summary>
        /// Creates an IE instance out of context
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent yet or the cached element is already out of
            // context, so repeated calls do not send duplicates.
            if (this.LatestEpsCellQOffsetFrequency != null &&
                this.LatestEpsCellQOffsetFrequency.InContext)
            {
                this.LatestEpsCellQOffsetFrequency = new EpsCellQOffsetFrequency(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsCellQOffsetFrequency);
            }
        }

        /// <summary>
        /// Creates an IE if the value has changed
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<short> value)
        {
            // SequenceEqual checks length and order: cached [3, 5] against [3, 5] sends nothing,
            // but against [5, 3] or [3, 5, 0] it sends; a null value throws ArgumentNullException
            // when the cache is in context.
            bool valueChanged =
                this.LatestEpsCellQOffsetFrequency == null ||
                !this.LatestEpsCellQOffsetFrequency.InContext ||
                !Enumerable.SequenceEqual(this.LatestEpsCellQOffsetFrequency.Value, value);

            if (valueChanged)
            {
                this.LatestEpsCellQOffsetFrequency = new EpsCellQOffsetFrequency(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsCellQOffsetFrequency);
            }
        }

        /// <summary>
        /// Gets the latest Eps Cell Q Offset Frequency information element created
        /// </summary>
        protected EpsCellQOffsetFrequency LatestEpsCellQOffsetFrequency
        {
            get { return this.epsCellQOffsetFrequency; }
            private set { this.epsCellQOffsetFrequency = value; }
        }
    }
}
