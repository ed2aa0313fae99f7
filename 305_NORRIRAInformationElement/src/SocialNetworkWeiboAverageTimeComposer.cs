/*
 * Base for composers that emit SocialNetworkWeiboAverageTime events.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.SocialNetworkWeiboAverageTime)]
    public abstract class SocialNetworkWeiboAverageTimeComposer : Composer
    {
        /// <summary>
        /// Wraps the duration with the timestamp and the inherited provider instance identity, then
        /// passes the event to Send.
        /// </summary>
        protected void Create(UtcTime utcTime, Duration value)
        {
            Send (new SocialNetworkWeiboAverageTime(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
