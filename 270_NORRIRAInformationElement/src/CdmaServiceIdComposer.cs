namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    ///   [Composer Class] Material for composing the Information Element
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaServiceId)]
    public abstract class CdmaServiceIdComposer : Composer
    {
        private CdmaServiceId _latestCdmaServiceId;

        /// <summary>
        ///   Creates a new context distance.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element gets closed. With no prior value, or one already
            // out of context, nothing is sent, so repeats emit one marker.
            if (LatestCdmaServiceId != null && LatestCdmaServiceId.InContext)
            {
                // This is built without a value and replaces the latest element before it is sent.
                LatestCdmaServiceId = new CdmaServiceId(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaServiceId);
            }
        }

        /// <summary>
        ///   Creates a new context with a new value if it has changed.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A value is sent when there is none yet, after an out-of-context marker, or when it
            // differs. An equal value is dropped, e.g. 5 then 5 sends once.
            if (LatestCdmaServiceId == null || !LatestCdmaServiceId.InContext || LatestCdmaServiceId.Value.CompareTo(value) != 0)
            {
                LatestCdmaServiceId = new CdmaServiceId(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaServiceId);
            }
        }

        /// <summary>
        ///   Gets the latest CdmaServiceId.
        /// </summary>
        protected CdmaServiceId LatestCdmaServiceId
        {
            get { return _latestCdmaServiceId; }
            private set { _latestCdmaServiceId = value; }
        }
    }
}
