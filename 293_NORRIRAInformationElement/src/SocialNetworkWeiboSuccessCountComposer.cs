/*
 * Builds and sends SocialNetworkWeiboSuccessCount elements for a derived composer. Create caches
 * and sends an element holding an int value. CreateOutOfContext sends a valueless element only
 * while a cached element exists and is in context. Both methods read and replace the same cached
 * latest element.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [ComposesInformationElement(InformationElementIdentity.SocialNetworkWeiboSuccessCount)]
    public abstract class SocialNetworkWeiboSuccessCountComposer : Composer
    {
        /// <summary>
        /// Null until Create first runs, because CreateOutOfContext leaves a null cache unchanged.
        /// </summary>
        private SocialNetworkWeiboSuccessCount _socialNetworkWeiboSuccessCount;

        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestSocialNetworkWeiboSuccessCount =
                new SocialNetworkWeiboSuccessCount(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestSocialNetworkWeiboSuccessCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips the send when no element has been created yet, or when the latest one is not
            // in context.
            if (this.LatestSocialNetworkWeiboSuccessCount != null &&
                this.LatestSocialNetworkWeiboSuccessCount.InContext)
            {
                this.LatestSocialNetworkWeiboSuccessCount =
                    new SocialNetworkWeiboSuccessCount(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestSocialNetworkWeiboSuccessCount);
            }
        }

        protected SocialNetworkWeiboSuccessCount LatestSocialNetworkWeiboSuccessCount
        {
            get
            {
                return _socialNetworkWeiboSuccessCount;
            }

            private set
            {
                _socialNetworkWeiboSuccessCount = value;
            }
        }
    }
}
