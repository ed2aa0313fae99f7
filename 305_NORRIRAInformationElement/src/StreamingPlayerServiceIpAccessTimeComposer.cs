/*
 * Subclasses call Create to wrap a Duration in a StreamingPlayerServiceIpAccessTime event, stamp
 * it with ProviderInstanceIdentity and Send it.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(ProviderIdentity.PlayerServiceIpAccessTime)]
    public abstract class StreamingPlayerServiceIpAccessTimeComposer : Composer
    {
        protected void Create(UtcTime utcTime,Duration value)
        {
            Send(new StreamingPlayerServiceIpAccessTime(utcTime,ProviderInstanceIdentity,value));
        }
    }
}
