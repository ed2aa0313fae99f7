/*
 * Publishes detected-neighbour UARFCN information elements and skips repeats. A subclass passes
 * each new list to CreateIfChanged, which compares it with the last element sent. A new element
 * goes out only when that element is missing, out of context, or holds a different list.
 * CreateOutOfContext sends an element built without a value, but only after an in-context one.
 * LatestWcdmaDetectedNeighborUarfcn is the state both methods read and replace.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborUarfcn)]
    public abstract class WcdmaDetectedNeighborUarfcnComposer : Composer
    {
        protected WcdmaDetectedNeighborUarfcnComposer()
        {
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            // The && short-circuits, so the previous value is compared only when an in-context
            // element exists. A zero result from CompareEnumerables is treated as an unchanged
            // list, and nothing is sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaDetectedNeighborUarfcn) &&
                ListComparer.CompareEnumerables(LatestWcdmaDetectedNeighborUarfcn.Value, value) == 0)
            {
                return;
            }
            LatestWcdmaDetectedNeighborUarfcn = new WcdmaDetectedNeighborUarfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaDetectedNeighborUarfcn);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaDetectedNeighborUarfcn))
            {
                // The replacement is built with the two-argument constructor, which takes no
                // value. If it does not count as in context, the guard above turns later calls
                // into no-ops until CreateIfChanged stores a new value.
                LatestWcdmaDetectedNeighborUarfcn = new WcdmaDetectedNeighborUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaDetectedNeighborUarfcn);
            }
        }

        protected WcdmaDetectedNeighborUarfcn LatestWcdmaDetectedNeighborUarfcn
        {
            get;
            private set;
        }
    }
}
