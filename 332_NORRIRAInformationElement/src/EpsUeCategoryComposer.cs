namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;

    /// <summary>Base class for Eps Ue Category  composers.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsUeCategory)]
    public abstract class EpsUeCategoryComposer : Composer
    {
        /// <summary>UE category.</summary>
        private EpsUeCategory latestEpsUeCategory;

        /// <summary>Create out of context.</summary>
        /// <param name="utcTime">Out of context time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element triggers the marker, so repeated calls publish it once.
            if (LatestEpsUeCategory != null && LatestEpsUeCategory.InContext)
            {
                // An element built without a value marks out of context. Replacing the latest
                // makes the next CreateIfChanged always publish.
                LatestEpsUeCategory = new EpsUeCategory(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsUeCategory);
            }
        }

        /// <summary>Create if changed.</summary>
        /// <param name="utcTime">Creation time.</param>
        /// <param name="value">Value to create with.</param>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Publishes the first category, the first after out of context, or a differing byte.
            // Equal values while in context are dropped.
            if (LatestEpsUeCategory == null ||
                !LatestEpsUeCategory.InContext ||
                LatestEpsUeCategory.Value != value)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>Gets latest received EPS UE category</summary>
        protected EpsUeCategory LatestEpsUeCategory
        {
            get { return latestEpsUeCategory; }

            private set { latestEpsUeCategory = value; }
        }

        /// <param name="utcTime">Time of creation.</param>
        /// <param name="value">Value.</param>
        private void Create(UtcTime utcTime, byte value)
        {
            // Stored before sending so LatestEpsUeCategory matches what was last published.
            LatestEpsUeCategory = new EpsUeCategory(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsUeCategory);
        }
    }
}
