/*
 * Base for composers that emit StreamingServiceAccessTime events.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.StreamingServiceAccessTime)]
    public abstract class StreamingServiceAccessTimeComposer : Composer
    {
        /// <summary>
        /// Wraps the duration with the timestamp and the inherited provider instance identity, then
        /// hands the event to Send.
        /// </summary>
        protected void Create(UtcTime utcTime, Duration value)
        {
            Send(new StreamingServiceAccessTime(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
