/*
 * Base for composers that publish BitErrorRateSub elements. Create stamps a time and
 * PercentageValue with the provider identity, keeps the element as the latest and sends it.
 * CreateOutOfContext sends a valueless element only when the kept one exists and is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    // The composers' older name of the provider identity they hand their elements.
    using InformationElementInstanceIdentity = NORRIRA.IdentityRepository.ProviderCompoundIdentity;

    [ComposesInformationElement((InformationElementIdentity) 81929)]
    public abstract class BitErrorRateSubComposer : Composer
    {
        /// <summary>
        /// Null until the first Create, so an early CreateOutOfContext sends nothing.
        /// </summary>
        private BitErrorRateSub latestBitErrorRateSub;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestBitErrorRateSub = new BitErrorRateSub(utcTime, (InformationElementInstanceIdentity) this.ProviderInstanceIdentity, value);
            this.Send((InformationElement) this.LatestBitErrorRateSub);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The early return covers both a null latest element and one already out of context;
            // repeated calls are held back only if the new valueless element reports that it is
            // not InContext.
            if (this.LatestBitErrorRateSub == null || !this.LatestBitErrorRateSub.InContext)
                return;
            this.LatestBitErrorRateSub = new BitErrorRateSub(utcTime, (InformationElementInstanceIdentity) this.ProviderInstanceIdentity);
            this.Send((InformationElement) this.LatestBitErrorRateSub);
        }

        protected BitErrorRateSub LatestBitErrorRateSub
        {
            get
            {
                return this.latestBitErrorRateSub;
            }
            private set
            {
                this.latestBitErrorRateSub = value;
            }
        }

        protected BitErrorRateSubComposer()
        {
        }
    }
}
