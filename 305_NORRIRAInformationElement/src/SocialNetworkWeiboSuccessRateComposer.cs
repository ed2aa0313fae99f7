/*
 * Base for composers that emit SocialNetworkWeiboSuccessRate events.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.SocialNetworkWeiboSuccessRate)]
    public abstract class SocialNetworkWeiboSuccessRateComposer : Composer
    {
        /// <summary>
        /// Pairs the rate with the timestamp and the inherited provider instance identity, then
        /// passes the event to Send.
        /// </summary>
        protected void Create(UtcTime utcTime, double value)
        {
            Send (new SocialNetworkWeiboSuccessRate(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
