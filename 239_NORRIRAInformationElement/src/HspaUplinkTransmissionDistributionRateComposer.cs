/*
 * Publishes the current and the accumulated uplink transmission distributions, each a collection
 * of 17 PercentageValue entries. CreateCurrent and CreateAccumulated check the count, build the
 * element with the timestamp and provider instance identity, store it as the latest of its kind
 * and send it. A wrong count throws before anything is stored or sent. The out-of-context
 * creators, called singly or together through CreateAllOutOfContext, send elements with no value
 * only when IsNotNullAndInContext accepts the stored latest one. Each kind keeps its own private
 * field behind a protected property with a private setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Properties;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkTransmissionDistributionRateCurrent)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkTransmissionDistributionRateAccumulated)]
    public abstract class HspaUplinkTransmissionDistributionRateComposer : Composer
    {
        private HspaUplinkTransmissionDistributionRateCurrent ey;
        private HspaUplinkTransmissionDistributionRateAccumulated ez;
        
        protected void CreateCurrent(UtcTime utcTime, ICollection<PercentageValue> value)
        {
            // Exactly 17 entries are required, matching accessor keys 0 to 16 on the accumulated
            // descriptor; for example, 16 or 18 entries throw. A null collection makes Count()
            // throw ArgumentNullException instead.
            if (value.Count() == 17)
            {
                this.LatestHspaUplinkTransmissionDistributionRateCurrent = new HspaUplinkTransmissionDistributionRateCurrent(utcTime, ProviderInstanceIdentity, value);
                Send(this.LatestHspaUplinkTransmissionDistributionRateCurrent);
            }
            else
            {
                // Nothing is stored or sent on this path, so the previous latest current element
                // stays in place.
                throw new ArgumentException(Resources.HspaUplinkTransmissionDistributionRateCreationNumberOfElementsErrorMessage, "value");
	        }
        }
        
        protected void CreateAccumulated(UtcTime utcTime, ICollection<PercentageValue> value)
        {
            // Same 17-entry rule as CreateCurrent. The accumulated series is checked on its own,
            // so a bad count here leaves the current element unaffected.
            if (value.Count() == 17)
            {
                LatestHspaUplinkTransmissionDistributionRateAccumulated = new HspaUplinkTransmissionDistributionRateAccumulated(utcTime, ProviderInstanceIdentity, value);
                Send(LatestHspaUplinkTransmissionDistributionRateAccumulated);
	        }
            else
            {
                throw new ArgumentException(Resources.HspaUplinkTransmissionDistributionRateCreationNumberOfElementsErrorMessage, "value");
            }
        }
        
        protected void CreateCurrentOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkTransmissionDistributionRateCurrent))
            {
                // The replacement becomes the latest current element, so the next out-of-context
                // check is made against this element with no value.
                LatestHspaUplinkTransmissionDistributionRateCurrent = new HspaUplinkTransmissionDistributionRateCurrent(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkTransmissionDistributionRateCurrent);
            }
        }
        
        protected void CreateAccumulatedOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkTransmissionDistributionRateAccumulated))
            {
                // Likewise, storing the replacement makes the next accumulated check test this
                // element with no value.
                LatestHspaUplinkTransmissionDistributionRateAccumulated = new HspaUplinkTransmissionDistributionRateAccumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkTransmissionDistributionRateAccumulated);
	        }
        }
        
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // Repeats the two single out-of-context creators inline. Current is checked and sent
            // first, then accumulated, and each check stands alone, so either one can be skipped.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkTransmissionDistributionRateCurrent))
            {
                LatestHspaUplinkTransmissionDistributionRateCurrent = new HspaUplinkTransmissionDistributionRateCurrent(utcTime, ProviderInstanceIdentity);
                Send(this.LatestHspaUplinkTransmissionDistributionRateCurrent);
            }
            
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkTransmissionDistributionRateAccumulated))
            {
                LatestHspaUplinkTransmissionDistributionRateAccumulated = new HspaUplinkTransmissionDistributionRateAccumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkTransmissionDistributionRateAccumulated);
            }
        }
        
        protected HspaUplinkTransmissionDistributionRateCurrent LatestHspaUplinkTransmissionDistributionRateCurrent
        {
            get
            {
                return this.ey;
            }
            private set
            {
                this.ey = value;
            }
        }
        
        protected HspaUplinkTransmissionDistributionRateAccumulated LatestHspaUplinkTransmissionDistributionRateAccumulated
        {
            get
            {
                return this.ez;
            }
            private set
            {
                this.ez = value;
            }
        }
    }
}
