namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    ///   [Composer Class] Material for composing the Information Element
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaSearcherWindowA)]
    public abstract class CdmaSearcherWindowAComposer : Composer
    {
        private CdmaSearcherWindowA _latestCdmaSearcherWindowA;

        /// <summary>
        ///   Creates a new context distance.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element gets closed. Before any value, or when already out
            // of context, nothing is sent, so repeated calls emit one marker.
            if (LatestCdmaSearcherWindowA != null && LatestCdmaSearcherWindowA.InContext)
            {
                // This is built without a value and replaces the latest element before it is sent.
                LatestCdmaSearcherWindowA = new CdmaSearcherWindowA(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaSearcherWindowA);
            }
        }

        /// <summary>
        ///   Creates a new context with a new value if it has changed.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A value is sent when there is none yet, after an out-of-context marker, or when it
            // differs. An equal value is dropped, e.g. 7 then 7 sends once.
            if (LatestCdmaSearcherWindowA == null || !LatestCdmaSearcherWindowA.InContext || LatestCdmaSearcherWindowA.Value.CompareTo(value) != 0)
            {
                LatestCdmaSearcherWindowA = new CdmaSearcherWindowA(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaSearcherWindowA);
            }
        }

        /// <summary>
        ///   Gets the latest CdmaSearcherWindowA.
        /// </summary>
        protected CdmaSearcherWindowA LatestCdmaSearcherWindowA
        {
            get { return _latestCdmaSearcherWindowA; }
            private set { _latestCdmaSearcherWindowA = value; }
        }
    }
}
