/*
 * Keeps the last EpsCellQRxlevminOffset element that was built and sends a new one only on a
 * change. A derived composer passes each decoded byte to CreateIfChanged and calls
 * CreateOutOfContext when the value no longer applies. The cache is replaced before each Send, so
 * later checks compare against what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The identity matches the Description attribute on EpsCellQRxlevminOffsetDescriptor.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)49167)]
    public abstract class EpsCellQRxlevminOffsetComposer : Composer
    {
        private EpsCellQRxlevminOffset epsCellQRxlevminOffset;

        /// <summary>
        /// Creates an IE instance out of context
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before a first value exists, or when the cached element is already
            // out of context.
            if (this.LatestEpsCellQRxlevminOffset != null &&
                this.LatestEpsCellQRxlevminOffset.InContext)
            {
                this.LatestEpsCellQRxlevminOffset = new EpsCellQRxlevminOffset(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsCellQRxlevminOffset);
            }
        }

        /// <summary>
        /// Creates an IE if the value has changed
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A nonzero CompareTo means the byte differs: a cached 20 with a new 20 sends nothing,
            // while a new 21 sends. A null or out-of-context cache always sends, even for an equal
            // value.
            if (this.LatestEpsCellQRxlevminOffset == null ||
                !this.LatestEpsCellQRxlevminOffset.InContext ||
                this.LatestEpsCellQRxlevminOffset.Value.CompareTo(value) != 0)
            {
                this.LatestEpsCellQRxlevminOffset = new EpsCellQRxlevminOffset(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsCellQRxlevminOffset);
            }
        }

        /// <summary>
        /// Gets the latest EpsCellQRxlevminOffset information element created
        /// </summary>
        protected EpsCellQRxlevminOffset LatestEpsCellQRxlevminOffset
        {
            get { return this.epsCellQRxlevminOffset; }
            private set { this.epsCellQRxlevminOffset = value; }
        }
    }
}
