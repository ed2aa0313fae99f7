/*
 * Builds and sends HspaUplinkDtxRate elements and remembers the last one sent. Create wraps a
 * percentage together with the time and ProviderInstanceIdentity. CreateOutOfContext sends an
 * element without a value only while the remembered one passes IsNotNullAndInContext.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using PercentageValue = NORRIRA.Refinement.Utility.PercentageValue;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkDtxRate)]
    public abstract class HspaUplinkDtxRateComposer : global::NORRIRA.Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestHspaUplinkDtxRate = new HspaUplinkDtxRate(utcTime: utcTime, ProviderInstanceIdentity, value: value);
            Send(LatestHspaUplinkDtxRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element has been remembered yet, or when the remembered one
            // fails the in-context test.
            if(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkDtxRate))
            {
                LatestHspaUplinkDtxRate = new HspaUplinkDtxRate(utcTime: utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkDtxRate);                
            }
        }

        protected HspaUplinkDtxRate LatestHspaUplinkDtxRate
        {
            get;
            private set;
        }
    }
}
