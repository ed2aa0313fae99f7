/*
 * Base for composers that publish LTE cyclic prefix elements and send a new element only when the
 * value or the context state changes. LatestEpsCyclicPrefix holds the last element sent, and both
 * create methods read it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    
    [ComposesInformationElement(InformationElementIdentity.EpsCyclicPrefix)]
    public abstract class EpsCyclicPrefixComposer : Composer
    {
        private EpsCyclicPrefix epsCyclicPrefix;

        /// <summary>
        /// Sends at most one out-of-context element in a row: nothing happens before any element
        /// exists, or while the latest one is already out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsCyclicPrefix != null && LatestEpsCyclicPrefix.InContext)
            {
                LatestEpsCyclicPrefix = new EpsCyclicPrefix(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsCyclicPrefix);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsCyclicPrefixValue value)
        {
            // A null latest element, an out-of-context one, or a CompareTo result other than zero
            // triggers a new element; an equal value in context is dropped.
            if (LatestEpsCyclicPrefix == null || !LatestEpsCyclicPrefix.InContext || LatestEpsCyclicPrefix.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EpsCyclicPrefix LatestEpsCyclicPrefix
        {
            get
            {
                return this.epsCyclicPrefix;
            }

            private set
            {
                this.epsCyclicPrefix = value;
            }
        }

        private void Create(UtcTime utcTime, EpsCyclicPrefixValue value)
        {
            LatestEpsCyclicPrefix = new EpsCyclicPrefix(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsCyclicPrefix);
        }
    }
}
