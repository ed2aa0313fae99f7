/*
 * Sends a new hysteresis element when none exists, when the previous one is out of context, or
 * when the byte changes. It also sends an element built without a value, but only when the latest
 * one is in context. The latest sent element is kept for the next comparison.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsCellQHysteresis)]
    public abstract class EpsCellQHysteresisComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsCellQHysteresis != null && LatestEpsCellQHysteresis.InContext == true)
            {
                 LatestEpsCellQHysteresis = new EpsCellQHysteresis(utcTime, ProviderInstanceIdentity);
                 Send(LatestEpsCellQHysteresis);
            }

        }
    
        protected void CreateIfChanged(UtcTime utcTime, byte value) {
            // Builds, stores and sends inline. For example, 4 after 4 sends nothing, while 5 after
            // 4 sends and becomes the latest.
            if (LatestEpsCellQHysteresis == null || !LatestEpsCellQHysteresis.InContext || LatestEpsCellQHysteresis.Value.CompareTo(value) != 0) { LatestEpsCellQHysteresis = new EpsCellQHysteresis(utcTime, ProviderInstanceIdentity, value); Send(LatestEpsCellQHysteresis); } }
    
        protected EpsCellQHysteresis LatestEpsCellQHysteresis { get; private set; }
    }
}
