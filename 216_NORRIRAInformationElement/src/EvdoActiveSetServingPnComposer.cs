/*
 * Keeps the last element it sent and emits a new one only when something changes. CreateIfChanged
 * sends when there is no prior element, when the prior one is not InContext, or when the value
 * differs. CreateOutOfContext sends a valueless element only if the prior one is InContext. Both
 * paths store the new element in LatestEvdoActiveSetServingPn before Send, so the next comparison
 * uses it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetServingPn)]
    public abstract class EvdoActiveSetServingPnComposer :
        Composer
    {
        private EvdoActiveSetServingPn _latestEvdoActiveSetServingPn;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetServingPn != null && LatestEvdoActiveSetServingPn.InContext)
            {
                // The two-argument constructor carries no value. Whether a repeat call sends again
                // depends on the InContext of the element stored here.
                LatestEvdoActiveSetServingPn = new EvdoActiveSetServingPn(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetServingPn);
            }
        }

        protected EvdoActiveSetServingPn LatestEvdoActiveSetServingPn
        {
            get { return _latestEvdoActiveSetServingPn; }
            private set { _latestEvdoActiveSetServingPn = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, short value)
        {
            if (LatestEvdoActiveSetServingPn == null || !LatestEvdoActiveSetServingPn.InContext)
            {
                Create(utcTime, value);
            }
            else if (LatestEvdoActiveSetServingPn.Value.CompareTo(value) != 0)
            {
                // For example, after 120 is sent, a call with 120 sends nothing and a call with
                // 121 sends a new element.
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, short value)
        {
            LatestEvdoActiveSetServingPn = new EvdoActiveSetServingPn(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetServingPn);
        }
    }
}
