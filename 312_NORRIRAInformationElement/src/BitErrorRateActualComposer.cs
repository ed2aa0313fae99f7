/*
 * Base for composers that publish BitErrorRateActual elements. Create stamps a time and
 * PercentageValue with this composer's provider identity, keeps the element as the latest and
 * sends it. CreateOutOfContext sends a valueless element for the same provider, but only when the
 * kept element exists and is in context, so it does nothing before the first Create.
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

    [ComposesInformationElement((InformationElementIdentity) 81924)]
    public abstract class BitErrorRateActualComposer : Composer
    {
        /// <summary>
        /// Null until the first Create; only the two creation methods replace it.
        /// </summary>
        private BitErrorRateActual latestBitErrorRateActual;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestBitErrorRateActual = new BitErrorRateActual(utcTime, (InformationElementInstanceIdentity) this.ProviderInstanceIdentity, value);
            this.Send((InformationElement) this.LatestBitErrorRateActual);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A second call sends again only if the element built below reports InContext.
            if (this.LatestBitErrorRateActual != null && this.LatestBitErrorRateActual.InContext)
            {
                this.LatestBitErrorRateActual = new BitErrorRateActual(utcTime, (InformationElementInstanceIdentity) this.ProviderInstanceIdentity);
                this.Send((InformationElement) this.LatestBitErrorRateActual);
            }
        }

        protected BitErrorRateActual LatestBitErrorRateActual
        {
            get
            {
                return this.latestBitErrorRateActual;
            }
            private set
            {
                this.latestBitErrorRateActual = value;
            }
        }

        protected BitErrorRateActualComposer()
        {
        }
    }
}
