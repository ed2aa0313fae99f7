/*
 * Builds and sends HspaUplinkBufferLimitedTransmitRate elements and keeps the last one sent.
 * Create wraps a percentage together with the time and ProviderInstanceIdentity.
 * CreateOutOfContext sends an element without a value only while the remembered one passes
 * IsNotNullAndInContext.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using PercentageValue = NORRIRA.Refinement.Utility.PercentageValue;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkBufferLimitedTransmitRate)]
    public abstract class HspaUplinkBufferLimitedTransmitRateComposer : global::NORRIRA.Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // The element is assigned before Send, so the property holds the element this call
            // just sent.
            LatestHspaUplinkBufferLimitedTransmitRate = new HspaUplinkBufferLimitedTransmitRate(utcTime: utcTime, ProviderInstanceIdentity, value: value);
            Send(LatestHspaUplinkBufferLimitedTransmitRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkBufferLimitedTransmitRate))
            {
                // Replaces the remembered element, so later CreateOutOfContext calls test this
                // value-less element instead.
                LatestHspaUplinkBufferLimitedTransmitRate = new HspaUplinkBufferLimitedTransmitRate(utcTime: utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkBufferLimitedTransmitRate);
            }
        }

        protected HspaUplinkBufferLimitedTransmitRate LatestHspaUplinkBufferLimitedTransmitRate
        {
            get;
            private set;
        }
    }
}
