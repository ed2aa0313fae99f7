/*
 * Publishes the first-transmission success rate element. Create builds one from a timestamp, the
 * provider instance identity and a PercentageValue, keeps it as the latest and sends it.
 * CreateOutOfContext sends an element with no value only when IsNotNullAndInContext accepts the
 * stored latest one.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkSuccessfulFirstTransmissionRate)]
    public abstract class HspaUplinkSuccessfulFirstTransmissionRateComposer : Composer
    {
        private HspaUplinkSuccessfulFirstTransmissionRate ex;
        
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestHspaUplinkSuccessfulFirstTransmissionRate = new HspaUplinkSuccessfulFirstTransmissionRate(utcTime, ProviderInstanceIdentity, value);
            // Because the element is stored first, a later CreateOutOfContext call checks this
            // one.
            Send(this.LatestHspaUplinkSuccessfulFirstTransmissionRate);
        }
        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaUplinkSuccessfulFirstTransmissionRate))
            {
                // Replacing the latest element means the next out-of-context call checks this
                // element with no value, not the last one that carried a value.
                LatestHspaUplinkSuccessfulFirstTransmissionRate = new HspaUplinkSuccessfulFirstTransmissionRate(utcTime, ProviderInstanceIdentity);
                Send(this.LatestHspaUplinkSuccessfulFirstTransmissionRate);
            }
        }
        
        protected HspaUplinkSuccessfulFirstTransmissionRate LatestHspaUplinkSuccessfulFirstTransmissionRate
        {
            get
            {
                return this.ex;
            }
            private set
            {
                this.ex = value;
            }
        }
    }
}
