namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    ///   [Composer Class] Material for composing the Information Element
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaServiceOption)]
    public abstract class CdmaServiceOptionComposer : Composer
    {
        private CdmaServiceOption _latestCdmaServiceOption;

        /// <summary>
        ///   Creates a new context distance.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element gets closed. With no prior value, or one already
            // out of context, nothing is sent, so repeats emit one marker.
            if (LatestCdmaServiceOption != null && LatestCdmaServiceOption.InContext)
            {
                // This is built without a value and replaces the latest element before it is sent.
                LatestCdmaServiceOption = new CdmaServiceOption(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaServiceOption);
            }
        }

        /// <summary>
        ///   Creates a new context with a new value if it has changed.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // A value is sent when there is none yet, after an out-of-context marker, or when it
            // differs. An equal value is dropped, e.g. 33 then 33 sends once.
            if (LatestCdmaServiceOption == null || !LatestCdmaServiceOption.InContext || LatestCdmaServiceOption.Value.CompareTo(value) != 0)
            {
                LatestCdmaServiceOption = new CdmaServiceOption(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaServiceOption);
            }
        }

        /// <summary>
        ///   Gets the latest CdmaServiceOption.
        /// </summary>
        protected CdmaServiceOption LatestCdmaServiceOption
        {
            get { return _latestCdmaServiceOption; }
            private set { _latestCdmaServiceOption = value; }
        }
    }
}
