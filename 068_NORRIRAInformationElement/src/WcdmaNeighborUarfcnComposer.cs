/*
 * Base for composers that send WcdmaNeighborUarfcn elements only when something changes. It keeps
 * the last element it sent, and subclasses report through the two protected methods.
 * CreateIfChanged sends when no element is in context or when the UARFCN list differs from the
 * last one. CreateOutOfContext sends a valueless element only while the last one is still in
 * context. The private setter means only these two methods update the remembered element.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaNeighborUarfcn)]
    public abstract class WcdmaNeighborUarfcnComposer : Composer
    {
        /// <summary>
        /// Null until the first send; it is compared against on every later call.
        /// </summary>
        private WcdmaNeighborUarfcn latestWcdmaNeighborUarfcn;
        
        protected WcdmaNeighborUarfcnComposer()
        { }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            // The || short-circuits, so Value is not read when the last element fails the context
            // check. Any nonzero CompareEnumerables result counts as a change.
            if (!WcdmaNeighborUarfcn.IsNotNullAndInContext(LatestWcdmaNeighborUarfcn) || (ListComparer.CompareEnumerables(LatestWcdmaNeighborUarfcn.Value, value) != 0))
            {
                // The new element is stored before Send, so the next comparison sees what was just
                // sent.
                LatestWcdmaNeighborUarfcn = new WcdmaNeighborUarfcn(utcTime, ProviderInstanceIdentity, value);
                
                Send(LatestWcdmaNeighborUarfcn);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A second call in a row sends nothing, because the stored element is then already out
            // of context.
            if (WcdmaNeighborUarfcn.IsNotNullAndInContext(LatestWcdmaNeighborUarfcn))
            {
                LatestWcdmaNeighborUarfcn = new WcdmaNeighborUarfcn(utcTime, ProviderInstanceIdentity);
                
                Send(LatestWcdmaNeighborUarfcn);
            }
        }

        protected WcdmaNeighborUarfcn LatestWcdmaNeighborUarfcn
        {
            get
            {
                return this.latestWcdmaNeighborUarfcn;
            }
            private set
            {
                this.latestWcdmaNeighborUarfcn = value;
            }
        }
    }
}
