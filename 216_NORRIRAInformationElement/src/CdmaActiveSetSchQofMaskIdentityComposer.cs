namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Cdma active set SCH quasi-orthogonal function mask ID composer interface.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaActiveSetSchQofMaskIdentityProduced)]
    public abstract class CdmaActiveSetSchQofMaskIdentityComposer : Composer
    {
        /// <summary>
        /// The latest CdmaActiveSetSchQofMaskIdentity information element.
        /// </summary>
        private CdmaActiveSetSchQofMaskIdentity latestCdmaActiveSetSchQofMaskIdentity;

        /// <summary>
        /// Create an out-of-context CdmaActiveSetSchQofMaskIdentity information element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            /* Is the latest CdmaActiveSetSchQofMaskIdentity information element still in-context ? */
            if ((LatestCdmaActiveSetSchQofMaskIdentity != null) && LatestCdmaActiveSetSchQofMaskIdentity.InContext)
            {
                /* Invalidate the latest CdmaActiveSetSchQofMaskIdentity information element. */
                LatestCdmaActiveSetSchQofMaskIdentity = new CdmaActiveSetSchQofMaskIdentity(utcTime, ProviderInstanceIdentity);

                /* Send the newly created information element to the runtime. */
                Send(LatestCdmaActiveSetSchQofMaskIdentity);
            }
        }

        /// <summary>
        /// Create a new CdmaActiveSetSchQofMaskIdentity information element only if its value has changed.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        /// <param name="value">The new value.</param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Byte> value)
        {
            /* Check if the latest CdmaActiveSetSchQofMaskIdentity information element is null or out-of-context. */
            if ((LatestCdmaActiveSetSchQofMaskIdentity == null) || !LatestCdmaActiveSetSchQofMaskIdentity.InContext)
            {
                /* Create the CdmaActiveSetSchQofMaskIdentity information element. */
                Create(utcTime, value);
            }
            else
            {
                /* Check if the new value has been changed. */
                if (!LatestCdmaActiveSetSchQofMaskIdentity.Value.SequenceEqual(value))
                {
                    /* Create the CdmaActiveSetSchQofMaskIdentity information element. */
                    Create(utcTime, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets the latest CdmaActiveSetSchQofMaskIdentity information element.
        /// </summary>
        protected CdmaActiveSetSchQofMaskIdentity LatestCdmaActiveSetSchQofMaskIdentity
        {
            // Null until the first value arrives. CreateIfChanged treats null like out-of-context
            // and always emits. CreateOutOfContext does nothing while it is null, so an
            // out-of-context element is never sent before a real one.
            get
            {
                return latestCdmaActiveSetSchQofMaskIdentity;
            }

            // Only this class replaces the latest element, and every replacement is followed by
            // Send, so derived composers read exactly what was last emitted. SequenceEqual
            // compares in order and by count, so {1, 2} then {2, 1} emits a new element.
            private set
            {
                latestCdmaActiveSetSchQofMaskIdentity = value;
            }
        }

        /// <summary>
        /// Create a new CdmaActiveSetSchQofMaskIdentity information element.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        /// <param name="value">The new value.</param>
        private void Create(UtcTime utcTime, IEnumerable<Byte> value)
        {
            /* Create the CdmaActiveSetSchQofMaskIdentity information element. */
            LatestCdmaActiveSetSchQofMaskIdentity = new CdmaActiveSetSchQofMaskIdentity(utcTime, ProviderInstanceIdentity, value);

            /* Send the newly created information element to the runtime. */
            Send(LatestCdmaActiveSetSchQofMaskIdentity);
        }
    }
}
