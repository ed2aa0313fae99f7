/*
 * Holds a SocialNetworkWeiboTotalDuration element whose value is a Duration, and its composer. The
 * element converts that Duration into a number or text in the unit it is asked for. A derived
 * composer calls Create to cache and send an element with a Duration, or CreateOutOfContext to
 * send a valueless one. CreateOutOfContext sends only while the cached element exists and is in
 * context. The cached latest element is the only state the two composer methods share.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    public sealed partial class SocialNetworkWeiboTotalDuration
        : InformationElement<SocialNetworkWeiboTotalDuration, Duration>
    {
        
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            // Unlike the count elements, validity here depends on key and unit, so an unsupported
            // unit gives an empty string.
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(unit, 1);
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Defines the abstract SocialNetworkWeiboTotalDurationComposer parent class for the child 
    /// SocialNetworkWeiboTotalDuration-composer implementation classes.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SocialNetworkWeiboTotalDuration)]
    public abstract class SocialNetworkWeiboTotalDurationComposer : Composer
    {
        /// <summary>
        /// Null until the first Create, since CreateOutOfContext only replaces an existing element.
        /// </summary>
        private SocialNetworkWeiboTotalDuration _latestSocialNetworkWeiboTotalDuration;

        protected void Create(UtcTime utcTime, Duration value)
        {
            this.LatestSocialNetworkWeiboTotalDuration =
                new SocialNetworkWeiboTotalDuration(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestSocialNetworkWeiboTotalDuration);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A call before any Create, or after the latest element left context, sends nothing.
            if (this.LatestSocialNetworkWeiboTotalDuration != null &&
                this.LatestSocialNetworkWeiboTotalDuration.InContext)
            {
                this.LatestSocialNetworkWeiboTotalDuration =
                    new SocialNetworkWeiboTotalDuration(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestSocialNetworkWeiboTotalDuration);
            }
        }

        protected SocialNetworkWeiboTotalDuration LatestSocialNetworkWeiboTotalDuration
        {
            get
            {
                return _latestSocialNetworkWeiboTotalDuration;
            }

            private set
            {
                _latestSocialNetworkWeiboTotalDuration = value;
            }
        }
    }
}
