/*
 * Sends TD-SCDMA neighbor UARFCN elements only when the reported list differs from the last one
 * sent or the context changes. The last sent element is kept in LatestTdscdmaNeighborUarfcn for
 * that comparison.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaNeighborUarfcn)]
    public abstract class TdscdmaNeighborUarfcnComposer : Composer
    {
        protected TdscdmaNeighborUarfcn LatestTdscdmaNeighborUarfcn { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element leads to an out-of-context one, so repeated calls
            // send nothing more.
            if (LatestTdscdmaNeighborUarfcn != null && LatestTdscdmaNeighborUarfcn.InContext)
			{
				this.LatestTdscdmaNeighborUarfcn = new TdscdmaNeighborUarfcn(utcTime, this.ProviderInstanceIdentity);
				Send(this.LatestTdscdmaNeighborUarfcn);
			}
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            // A new element is sent when none exists yet, when the last one is out of context, or
            // when ListComparer reports a nonzero comparison between the stored and new lists.
            if (LatestTdscdmaNeighborUarfcn == null || !LatestTdscdmaNeighborUarfcn.InContext || ListComparer.CompareEnumerables(LatestTdscdmaNeighborUarfcn.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            LatestTdscdmaNeighborUarfcn = new TdscdmaNeighborUarfcn(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestTdscdmaNeighborUarfcn);
        }
    }
}
