namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    ///   [Composer Class] Material for composing the Information Element
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaSearcherWindowN)]
    public abstract class CdmaSearcherWindowNComposer : Composer
    {
        private CdmaSearcherWindowN _latestCdmaSearcherWindowN;

        /// <summary>
        ///   Creates a new context distance.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element gets closed. Before any value, or when already out
            // of context, nothing is sent, so repeated calls emit one marker.
            if (LatestCdmaSearcherWindowN != null && LatestCdmaSearcherWindowN.InContext)
            {
                // This is built without a value and replaces the latest element before it is sent.
                LatestCdmaSearcherWindowN = new CdmaSearcherWindowN(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaSearcherWindowN);
            }
        }

        /// <summary>
        ///   Creates a new context with a new value if it has changed.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A value is sent when there is none yet, after an out-of-context marker, or when it
            // differs. An equal value is dropped, e.g. 3 then 3 sends once.
            if (LatestCdmaSearcherWindowN == null || !LatestCdmaSearcherWindowN.InContext || LatestCdmaSearcherWindowN.Value.CompareTo(value) != 0)
            {
                LatestCdmaSearcherWindowN = new CdmaSearcherWindowN(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaSearcherWindowN);
            }
        }

        /// <summary>
        ///   Gets the latest CdmaSearcherWindowN.
        /// </summary>
        protected CdmaSearcherWindowN LatestCdmaSearcherWindowN
        {
            get { return _latestCdmaSearcherWindowN; }
            private set { _latestCdmaSearcherWindowN = value; }
        }
    }
}
