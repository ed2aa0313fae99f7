/*
 * Sends an element only when it differs from the last one sent. CreateIfChanged emits when nothing
 * has been sent yet, when the last element is not InContext, or when the byte value differs.
 * CreateOutOfContext emits a valueless element only if the last one is InContext. Each send first
 * replaces LatestEvdoActiveSetServingRpc, and that stored element drives the next decision.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetServingRpc)]
    public abstract class EvdoActiveSetServingRpcComposer :
        Composer
    {
        private EvdoActiveSetServingRpc _latestEvdoActiveSetServingRpc;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoActiveSetServingRpc != null && LatestEvdoActiveSetServingRpc.InContext)
            {
                // This is built without a value, so a later CreateIfChanged compares against this
                // element's InContext rather than against an old byte.
                LatestEvdoActiveSetServingRpc = new EvdoActiveSetServingRpc(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetServingRpc);
            }
        }

        protected EvdoActiveSetServingRpc LatestEvdoActiveSetServingRpc
        {
            get { return _latestEvdoActiveSetServingRpc; }
            private set { _latestEvdoActiveSetServingRpc = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (LatestEvdoActiveSetServingRpc == null || !LatestEvdoActiveSetServingRpc.InContext)
            {
                Create(utcTime, value);
            }
            else if (LatestEvdoActiveSetServingRpc.Value.CompareTo(value) != 0)
            {
                // Reached only for an in-context element holding a different byte. For example, a
                // stored 3 followed by 3 sends nothing, while 4 sends.
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, byte value)
        {
            LatestEvdoActiveSetServingRpc = new EvdoActiveSetServingRpc(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestEvdoActiveSetServingRpc);
        }
    }
}
