/*
 * Base class for composers that publish CdmaBaseIdentity elements, keeping the latest element sent
 * to suppress duplicates. CreateIfChanged sends a new valued element unless the latest one is in
 * context with an equal int. CreateOutOfContext sends a value-less element only when the latest
 * one is in context. Both paths assign LatestCdmaBaseIdentity before Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.CdmaBaseIdentity)]
    public abstract class CdmaBaseIdentityComposer : NORRIRA.Refinement.Composer.Composer
    {
        private CdmaBaseIdentity _latestCdmaBaseIdentity;

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestCdmaBaseIdentity != null)
            {
                // If the latest element is missing or not in context, the method falls through to
                // return without sending anything.
                if (this.LatestCdmaBaseIdentity.InContext)
                {
                    this.LatestCdmaBaseIdentity = new CdmaBaseIdentity(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestCdmaBaseIdentity);
                }
            }
            return;
        }

        protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, int value)
        {
            if (this.LatestCdmaBaseIdentity != null && this.LatestCdmaBaseIdentity.InContext)
            {
                // Equal values from CompareTo suppress the send. For example, a latest in-context
                // 4100 and a new 4100 return early, while a new 4101 is sent.
                if (this.LatestCdmaBaseIdentity.Value.CompareTo(value) == 0)
                {
                    return;
                }
            }
            this.Create(utcTime, value);
            return;
        }

        protected CdmaBaseIdentity LatestCdmaBaseIdentity
        {
            get
            {
                return this._latestCdmaBaseIdentity;
            }
            private set
            {
                this._latestCdmaBaseIdentity = value;
                return;
            }
        }

        private void Create(NORRIRA.DataModel.UtcTime utcTime, int value)
        {
            // Assigning the element before Send makes it the baseline for the next CreateIfChanged
            // comparison.
            this.LatestCdmaBaseIdentity = new CdmaBaseIdentity(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaBaseIdentity);
            return;
        }

        protected CdmaBaseIdentityComposer()
        {
            return;
        }
    }
}
