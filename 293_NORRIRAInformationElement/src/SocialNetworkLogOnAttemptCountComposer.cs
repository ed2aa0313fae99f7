/*
 * Builds and sends SocialNetworkLogOnAttemptCount elements for a derived composer. Create caches
 * and sends an element that carries an int value. CreateOutOfContext sends a valueless element,
 * but only while the cached one is in context. Both methods share only the cached latest element.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [ComposesInformationElement(InformationElementIdentity.SocialNetworkLogOnAttemptCount)]
    public abstract class SocialNetworkLogOnAttemptCountComposer : Composer
    {
        /// <summary>
        /// Null until Create first runs, since CreateOutOfContext never sets it from null.
        /// </summary>
        private SocialNetworkLogOnAttemptCount _socialNetworkLogOnAttemptCount;

        protected void Create(UtcTime utcTime, int value)
        {
            LatestSocialNetworkLogOnAttemptCount =
                new SocialNetworkLogOnAttemptCount(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestSocialNetworkLogOnAttemptCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Guards against sending anything before the first Create, or while the latest element
            // is not in context.
            if (LatestSocialNetworkLogOnAttemptCount != null && LatestSocialNetworkLogOnAttemptCount.InContext)
            {
                LatestSocialNetworkLogOnAttemptCount =
                    new SocialNetworkLogOnAttemptCount(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestSocialNetworkLogOnAttemptCount);
            }
        }

        protected SocialNetworkLogOnAttemptCount LatestSocialNetworkLogOnAttemptCount
        {
            get
            {
                return _socialNetworkLogOnAttemptCount;
            }

            private set
            {
                _socialNetworkLogOnAttemptCount = value;
            }
        }
    }
}
