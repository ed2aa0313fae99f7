/*
 * Emits a new double-valued element only when it changes relative to the last one sent.
 * CreateIfChanged sends on no prior element, a prior element not InContext, or a differing value.
 * CreateOutOfContext sends a valueless element only while the prior one is InContext. Both store
 * the element in LatestEvdoActiveSetServingSinr before Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetServingSinr)]
    public abstract class EvdoActiveSetServingSinrComposer :
        Composer
    {
        private EvdoActiveSetServingSinr _latestEvdoActiveSetServingSinr;

        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            // The tests run left to right, so Value is read only on a non-null, in-context
            // element. Double.CompareTo treats NaN as equal to NaN and 0.0 as equal to -0.0, so
            // repeating either value sends nothing.
            if (LatestEvdoActiveSetServingSinr == null || !LatestEvdoActiveSetServingSinr.InContext || LatestEvdoActiveSetServingSinr.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetServingSinr != null && LatestEvdoActiveSetServingSinr.InContext)
            {
                // This element has no value, and it becomes the baseline for the next
                // CreateIfChanged call.
                LatestEvdoActiveSetServingSinr = new EvdoActiveSetServingSinr(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetServingSinr);
            }
        }

        protected EvdoActiveSetServingSinr LatestEvdoActiveSetServingSinr
        {
            get { return _latestEvdoActiveSetServingSinr; }
            private set { _latestEvdoActiveSetServingSinr = value; }
        }

        private void Create(UtcTime utcTime, double value)
        {
            LatestEvdoActiveSetServingSinr = new EvdoActiveSetServingSinr(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetServingSinr);
        }
    }
}
