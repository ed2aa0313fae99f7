/*
 * Base for composers that emit SocialNetworkWeiboFailureRate events.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.SocialNetworkWeiboFailureRate)]
    public abstract class SocialNetworkWeiboFailureRateComposer : Composer
    {
        /// <summary>
        /// Pairs the rate with the timestamp and the inherited provider instance identity, then
        /// passes the event to Send.
        /// </summary>
        protected void Create(UtcTime utcTime, double value)
        {
            Send (new SocialNetworkWeiboFailureRate(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
