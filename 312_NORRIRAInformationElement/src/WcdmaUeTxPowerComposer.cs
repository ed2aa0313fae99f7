/*
 * Base for composers of WcdmaUeTxPower elements. Create sends a new element for every value
 * passed, with no change check, and records it as the latest. CreateOutOfContext sends one
 * valueless element when the latest exists and is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    // The composers' older name of the provider identity they hand their elements.
    using InformationElementInstanceIdentity = NORRIRA.IdentityRepository.ProviderCompoundIdentity;

    [ComposesInformationElement((InformationElementIdentity) 57420)]
    public abstract class WcdmaUeTxPowerComposer : Composer
    {
        /// <summary>
        /// Null until Create first runs.
        /// </summary>
        private WcdmaUeTxPower latestWcdmaUeTxPower;

        protected WcdmaUeTxPowerComposer()
        {
        }

        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestWcdmaUeTxPower = new WcdmaUeTxPower(utcTime, (InformationElementInstanceIdentity) this.ProviderInstanceIdentity, value);
            this.Send((InformationElement) this.LatestWcdmaUeTxPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Returns without sending when the latest element fails IsNotNullAndInContext, for
            // example before any Create; the replacement carries the new time and no value.
            if (!InformationElement.IsNotNullAndInContext((InformationElement) this.LatestWcdmaUeTxPower))
                return;
            this.LatestWcdmaUeTxPower = new WcdmaUeTxPower(utcTime, (InformationElementInstanceIdentity) this.ProviderInstanceIdentity);
            this.Send((InformationElement) this.LatestWcdmaUeTxPower);
        }

        protected WcdmaUeTxPower LatestWcdmaUeTxPower
        {
            get
            {
                return this.latestWcdmaUeTxPower;
            }
            private set
            {
                this.latestWcdmaUeTxPower = value;
            }
        }
    }
}
