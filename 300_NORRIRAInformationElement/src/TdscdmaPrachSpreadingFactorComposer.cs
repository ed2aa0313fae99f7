/*
 * Emits TdscdmaPrachSpreadingFactor elements, whose value is a sequence of ints, for a derived
 * composer. A new element is sent only when the sequence differs from the cached one, or when the
 * cached element is missing or out of context. The cache is replaced before each Send, so every
 * check uses the last emitted element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Concurrent;
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaPrachSpreadingFactor)]
    public abstract class TdscdmaPrachSpreadingFactorComposer : Composer
    {
        /// <summary>
        /// Holds the encapsulated instances of <see cref="TdscdmaPrachSpreadingFactor"/>.
        /// </summary>
        private TdscdmaPrachSpreadingFactor latestTdscdmaPrachSpreadingFactor;

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int> value)
        {
            // Short-circuit evaluation means the sequences are compared only when a cached
            // in-context element exists; any non-zero comparison result triggers a send. For
            // example, a cached [4, 8] followed by [4, 8] sends nothing, while [4, 16] sends a new
            // element.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaPrachSpreadingFactor)
                || (ListComparer.CompareEnumerablesOfEnums<int>(LatestTdscdmaPrachSpreadingFactor.Value, value) != 0))
            {
                // The incoming sequence is handed to the constructor.
                LatestTdscdmaPrachSpreadingFactor = new TdscdmaPrachSpreadingFactor(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaPrachSpreadingFactor);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The same shared null-and-context helper guards this method, so nothing is sent
            // before a first valued element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaPrachSpreadingFactor))
            {
                // Built without a value, this element marks the spreading factor as out of
                // context.
                LatestTdscdmaPrachSpreadingFactor = new TdscdmaPrachSpreadingFactor(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaPrachSpreadingFactor);
            }
        }

        /// <summary>
        /// Gets the latest information element <see cref="LatestTdscdmaPrachSpreadingFactor"/>.
        /// </summary>
        protected TdscdmaPrachSpreadingFactor LatestTdscdmaPrachSpreadingFactor
        {
            get { return latestTdscdmaPrachSpreadingFactor; }
            private set { latestTdscdmaPrachSpreadingFactor = value; }
        }
    }
}
