namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    ///   [Composer Class] Material for composing the Information Element
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaSearcherWindowR)]
    public abstract class CdmaSearcherWindowRComposer : Composer
    {
        private CdmaSearcherWindowR _latestCdmaSearcherWindowR;

        /// <summary>
        ///   Creates a new context distance.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element gets closed. Before any value, or when already out
            // of context, nothing is sent, so repeated calls emit one marker.
            if (LatestCdmaSearcherWindowR != null && LatestCdmaSearcherWindowR.InContext)
            {
                // This is built without a value and replaces the latest element before it is sent.
                LatestCdmaSearcherWindowR = new CdmaSearcherWindowR(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaSearcherWindowR);
            }
        }

        /// <summary>
        ///   Creates a new context with a new value if it has changed.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A value is sent when there is none yet, after an out-of-context marker, or when it
            // differs. An equal value is dropped, e.g. 9 then 9 sends once.
            if (LatestCdmaSearcherWindowR == null || !LatestCdmaSearcherWindowR.InContext || LatestCdmaSearcherWindowR.Value.CompareTo(value) != 0)
            {
                LatestCdmaSearcherWindowR = new CdmaSearcherWindowR(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaSearcherWindowR);
            }
        }

        /// <summary>
        ///   Gets the latest CdmaSearcherWindowR.
        /// </summary>
        protected CdmaSearcherWindowR LatestCdmaSearcherWindowR
        {
            get { return _latestCdmaSearcherWindowR; }
            private set { _latestCdmaSearcherWindowR = value; }
        }
    }
}
