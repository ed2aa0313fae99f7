/*
 * Builds and sends SocialNetworkWeiboAttemptCount elements for a derived composer. Create caches
 * and sends an element with an int value. CreateOutOfContext sends a valueless element only when a
 * cached element exists and is in context. The two methods share only that cached latest element.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [ComposesInformationElement(InformationElementIdentity.SocialNetworkWeiboAttemptCount)]
    public abstract class SocialNetworkWeiboAttemptCountComposer : Composer
    {
        /// <summary>
        /// Null until the first Create; CreateOutOfContext only replaces an existing value.
        /// </summary>
        private SocialNetworkWeiboAttemptCount _latestSocialNetworkWeiboAttemptCount;

        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestSocialNetworkWeiboAttemptCount =
                new SocialNetworkWeiboAttemptCount(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestSocialNetworkWeiboAttemptCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both conditions must hold, so a call before any Create, or after the latest element
            // left context, sends nothing.
            if (this.LatestSocialNetworkWeiboAttemptCount != null &&
                this.LatestSocialNetworkWeiboAttemptCount.InContext)
            {
                this.LatestSocialNetworkWeiboAttemptCount =
                    new SocialNetworkWeiboAttemptCount(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestSocialNetworkWeiboAttemptCount);
            }
        }

        protected SocialNetworkWeiboAttemptCount LatestSocialNetworkWeiboAttemptCount
        {
            get
            {
                return _latestSocialNetworkWeiboAttemptCount;
            }

            private set
            {
                _latestSocialNetworkWeiboAttemptCount = value;
            }
        }
    }
}
