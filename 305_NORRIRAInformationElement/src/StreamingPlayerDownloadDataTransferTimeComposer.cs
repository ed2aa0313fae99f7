/*
 * Subclasses call Create to wrap a Duration in a StreamingPlayerDownloadDataTransferTime event,
 * stamp it with this composer's ProviderInstanceIdentity and Send it.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(ProviderIdentity.PlayerDownloadDataTransferTime)]
    public abstract class StreamingPlayerDownloadDataTransferTimeComposer:Composer
    {
        protected void Create(UtcTime utcTime, Duration value)
        {
            Send(new StreamingPlayerDownloadDataTransferTime(utcTime,ProviderInstanceIdentity,value));
        }
    }
}
