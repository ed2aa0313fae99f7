/*
 * Publishes two percentage information elements: the plain rate and the OverAllTtis rate. Each has
 * a pair of creators. One builds an element from a timestamp, the provider instance identity and a
 * PercentageValue, stores it as the latest and sends it. The other builds an element with no value
 * for the same time and sends it only when IsNotNullAndInContext accepts the stored latest one.
 * Each element type keeps its own private field behind a protected property with a private setter,
 * so derived composers can read the latest element but change it only through these methods.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkSuccessfulEagchRate)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkSuccessfulEagchRateOverAllTtis)]
    public abstract class HspaUplinkSuccessfulEagchRateComposer : Composer
    {
        private HspaUplinkSuccessfulEagchRate ev;
        private HspaUplinkSuccessfulEagchRateOverAllTtis ew;

        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // The two checks are independent, so for one timestamp one element can be sent out of
            // context while the other is skipped.
            CreateHspaUplinkSuccessfulEagchRateOutOfContext(utcTime);
            CreateHspaUplinkSuccessfulEagchRateOverAllTtisOutOfContext(utcTime);
        }
        
        protected void CreateHspaUplinkSuccessfulEagchRate(UtcTime utcTime, PercentageValue value)
        {
            // The element is stored before it is sent, so the next out-of-context call tests this
            // element.
            LatestHspaUplinkSuccessfulEagchRate = new HspaUplinkSuccessfulEagchRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkSuccessfulEagchRate);
        }
        
        protected void CreateHspaUplinkSuccessfulEagchRateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkSuccessfulEagchRate))
            {
                // The element with no value replaces the latest one, so the next out-of-context
                // call checks it rather than the last element that carried a value.
                LatestHspaUplinkSuccessfulEagchRate = new HspaUplinkSuccessfulEagchRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkSuccessfulEagchRate);
            }
        }
        
        protected HspaUplinkSuccessfulEagchRate LatestHspaUplinkSuccessfulEagchRate
        {
            get
            {
                return this.ev;
            }
            private set
            {
                this.ev = value;
            }
        }
        
        protected void CreateHspaUplinkSuccessfulEagchRateOverAllTtis(UtcTime utcTime, PercentageValue value)
        {
            LatestHspaUplinkSuccessfulEagchRateOverAllTtis = new HspaUplinkSuccessfulEagchRateOverAllTtis(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkSuccessfulEagchRateOverAllTtis);
        }
        
        protected void CreateHspaUplinkSuccessfulEagchRateOverAllTtisOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkSuccessfulEagchRateOverAllTtis))
            {
                LatestHspaUplinkSuccessfulEagchRateOverAllTtis = new HspaUplinkSuccessfulEagchRateOverAllTtis(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkSuccessfulEagchRateOverAllTtis);
            }
        }
        
        protected HspaUplinkSuccessfulEagchRateOverAllTtis LatestHspaUplinkSuccessfulEagchRateOverAllTtis
        {
            get
            {
                return this.ew;
            }
            private set
            {
                this.ew = value;
            }
        }
    }
}
