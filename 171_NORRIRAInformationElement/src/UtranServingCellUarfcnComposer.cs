/*
 * Base composer that emits the serving-cell UARFCN element only on change. It keeps a cached
 * latest element: CreateIfChanged sends when that cache is null, out of context, or holds a value
 * that CompareTo finds different. CreateOutOfContext sends a value-less element only while the
 * cached one is in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    // ReSharper disable InconsistentNaming
    [ComposesInformationElement(InformationElementIdentity.UtranServingCellUarfcn)]
     // ReSharper restore InconsistentNaming
    public abstract class UtranServingCellUarfcnComposer : Composer
    {
        private UtranServingCellUarfcn _latestUtranServingCellUarfcn;

        protected UtranServingCellUarfcnComposer()
        {
        }

        protected void CreateIfChanged(UtcTime utcTime, Uarfcn value)
        {
            // A null or out-of-context cache skips the comparison, so the value is always sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellUarfcn))
            {
                // Three calls with the same UARFCN emit one element, while the values A, B, A emit
                // three, since each differs from the one before.
                if (LatestUtranServingCellUarfcn.Value.CompareTo(value) == 0)
                {
                    return;
                }
            }

            // The cache is replaced before Send, so the next call compares against this value.
            LatestUtranServingCellUarfcn = new UtranServingCellUarfcn(utcTime, ProviderInstanceIdentity, value);

            Send(LatestUtranServingCellUarfcn);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellUarfcn))
            {
                LatestUtranServingCellUarfcn = new UtranServingCellUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestUtranServingCellUarfcn);
            }
        }

        protected UtranServingCellUarfcn LatestUtranServingCellUarfcn
        {
            get { return _latestUtranServingCellUarfcn; }
            private set { _latestUtranServingCellUarfcn = value; }
        }
    }
}
