/*
 * Sends WcdmaDtxVectorDownlink elements and keeps the last one sent. Create always sends.
 * CreateOutOfContext sends a valueless element only when the last one was in context, so nothing
 * goes out before the first Create.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaDtxVectorDownlink)]
    public abstract class WcdmaDtxVectorDownlinkComposer : Composer
    {
        protected WcdmaDtxVectorDownlink LatestWcdmaDtxVectorDownlink { get; private set; }

        protected void Create(UtcTime utcTime, WcdmaDtxVector value)
        {
            // The element receives value.Clone() rather than the caller's vector object.
            LatestWcdmaDtxVectorDownlink = new WcdmaDtxVectorDownlink(utcTime, ProviderInstanceIdentity, value.Clone());
            Send(LatestWcdmaDtxVectorDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestWcdmaDtxVectorDownlink == null || LatestWcdmaDtxVectorDownlink.InContext == false)
            {
                return;
            }
            LatestWcdmaDtxVectorDownlink = new WcdmaDtxVectorDownlink(utcTime, ProviderInstanceIdentity);
            Send(LatestWcdmaDtxVectorDownlink);
        }
    }
}
