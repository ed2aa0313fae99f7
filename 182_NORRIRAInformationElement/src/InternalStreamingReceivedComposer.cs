/*
 * Abstract base for composers that emit the internal streaming received element: a subclass calls
 * Create with a time and a file size, and the element is sent tagged with this provider's instance
 * identity.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.InternalStreamingReceived)]
    public abstract class InternalStreamingReceivedComposer : Composer
    {
        protected InternalStreamingReceivedComposer()
        {
        }

        protected void Create(UtcTime utcTime, NORRIRA.Business.FileSize value)
        {
            Send(new InternalStreamingReceived(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
