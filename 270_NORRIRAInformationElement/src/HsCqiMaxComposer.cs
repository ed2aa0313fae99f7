/*
 * Wraps integer samples in HsCqiMax elements with the time and ProviderInstanceIdentity, stores
 * the newest and sends it. CreateOutOfContext sends a value-less element only when a stored
 * element exists and reports InContext.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(IE.HsCqiMaxIdenity)]
    public abstract class HsCqiMaxComposer : Composer
    {
        HsCqiMax latestHsCqiMax;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, int value)
        {
            // Assigning before Send keeps LatestHsCqiMax equal to the element just sent.
            this.LatestHsCqiMax = new HsCqiMax(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHsCqiMax);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestHsCqiMax != null && this.LatestHsCqiMax.InContext)
            {
                this.LatestHsCqiMax = new HsCqiMax(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHsCqiMax);
            }
        }

        protected HsCqiMax LatestHsCqiMax
        {
            get { return this.latestHsCqiMax; }
            private set { this.latestHsCqiMax = value; }
        }
    }
}
