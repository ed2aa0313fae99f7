/*
 * Emits a new collection-valued element only when the sequence changes relative to the last one
 * sent. CreateIfChanged sends on no prior element, a prior element not InContext, or a different
 * sequence. CreateOutOfContext sends a valueless element while the prior one is InContext. Each
 * send first updates LatestEvdoActiveSetSinr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetSinr)]
    public abstract class EvdoActiveSetSinrComposer :
        Composer
    {
        private EvdoActiveSetSinr _latestEvdoActiveSetSinr;

        private void Create(UtcTime utcTime, IEnumerable<Double> value)
        {
            LatestEvdoActiveSetSinr = new EvdoActiveSetSinr(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetSinr);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetSinr != null && LatestEvdoActiveSetSinr.InContext)
            {
                LatestEvdoActiveSetSinr = new EvdoActiveSetSinr(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetSinr);
            }
        }

        protected EvdoActiveSetSinr LatestEvdoActiveSetSinr
        {
            get { return _latestEvdoActiveSetSinr; }
            private set { _latestEvdoActiveSetSinr = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Double> value)
        {
            // SequenceEqual compares elements in order, so [1.0, 2.0] after [2.0, 1.0] counts as
            // changed. It is reached only for a non-null, in-context element. A null value
            // argument makes it throw ArgumentNullException there.
            if (LatestEvdoActiveSetSinr == null || !LatestEvdoActiveSetSinr.InContext || !LatestEvdoActiveSetSinr.Value.SequenceEqual(value))
            {
                Create(utcTime, value);
            }
        }
    }
}
