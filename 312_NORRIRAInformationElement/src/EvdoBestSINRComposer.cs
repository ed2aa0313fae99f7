/*
 * Publishes SINR lists for derived sources and remembers the last element sent so CreateIfChanged
 * can skip repeats. Create is private, so a derived class can send values only through
 * CreateIfChanged and CreateOutOfContext.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)4u)]
    public abstract class EvdoBestSINRComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoBestSINR != null && LatestEvdoBestSINR.InContext)
            {
                LatestEvdoBestSINR = new EvdoBestSINR(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoBestSINR);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<double> value)
        {
            // SequenceEqual compares the lists element by element in order, so [1.0, 2.0] against
            // [2.0, 1.0] counts as a change and is sent.
            if (LatestEvdoBestSINR == null ||
                !LatestEvdoBestSINR.InContext ||
                !LatestEvdoBestSINR.Value.SequenceEqual(value))
            {
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, IEnumerable<double> value)
        {
            LatestEvdoBestSINR = new EvdoBestSINR(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoBestSINR);
        }

        protected EvdoBestSINR LatestEvdoBestSINR { get; private set; }
    }
}
