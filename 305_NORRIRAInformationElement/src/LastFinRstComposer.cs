/*
 * Gives subclasses two helpers that wrap a received-time value in a LastFin or LastRst event,
 * stamp it with this composer's ProviderInstanceIdentity and Send it; the two attributes register
 * the composer for both identities.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(ProviderIdentity.LastFin)]
    [ComposesInformationElement(ProviderIdentity.LastRst)]
    public abstract class LastFinRstComposer : Composer
    {

        protected void CreateLastFin(UtcTime utcTime, ReceivedTimeWithDataServiceTypeAndSessionIdentity value)
        {
            Send(new LastFin(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateLastRst(UtcTime utcTime, ReceivedTimeWithDataServiceTypeAndSessionIdentity value)
        {
           Send(new LastRst(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
