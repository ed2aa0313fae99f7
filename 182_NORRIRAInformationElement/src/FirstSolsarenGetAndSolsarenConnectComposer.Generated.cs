/*
 * Sends three kinds of events, first get, connect request and connect reply, each built from a
 * timestamp, the provider instance identity and one byte value. None is stored, so every call
 * sends a new event and callers decide when each one is due.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.FirstGet)]
    [ComposesInformationElement(InformationElementIdentity.SolsarenConnect_Request)]
    [ComposesInformationElement(InformationElementIdentity.SolsarenConnect_Reply)]
    public abstract partial class FirstSolsarenGetAndSolsarenConnectComposer : Composer
    {
        protected void CreateFirstSolsarenGet(UtcTime utcTime, byte value)
        {
            Send(new FirstSolsarenGet(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateSolsarenConnectRequest(UtcTime utcTime, byte value)
        {
            Send(new SolsarenConnectRequest(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateSolsarenConnectReply(UtcTime utcTime, byte value)
        {
            Send(new SolsarenConnectReply(utcTime, ProviderInstanceIdentity, value));
        }

        }
}
