/*
 * Base for composers that build and send serving-grant-limited transmit rate elements and remember
 * the last one. Create sends an element carrying a percentage, while CreateOutOfContext sends a
 * valueless one built from time and provider identity, but only when the remembered element passes
 * IsNotNullAndInContext. Subclasses can read the remembered element but can replace it only
 * through these two methods.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines a composer <see cref="HspaUplinkServingGrantLimitedTransmitRateComposer" /> for composing
    ///     information element <see cref="InformationElementIdentity.HspaUplinkServingGrantLimitedTransmitRate" />
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkServingGrantLimitedTransmitRate)]
    public abstract class HspaUplinkServingGrantLimitedTransmitRateComposer : Composer
    {
        private HspaUplinkServingGrantLimitedTransmitRate latestHspaUplinkServingGrantLimitedTransmitRate;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // The element is remembered before Send, so the property returns it while it is being
            // sent.
            LatestHspaUplinkServingGrantLimitedTransmitRate = new HspaUplinkServingGrantLimitedTransmitRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkServingGrantLimitedTransmitRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When the check rejects the remembered element, nothing is built or sent and the
            // field is left unchanged.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkServingGrantLimitedTransmitRate))
            {
                LatestHspaUplinkServingGrantLimitedTransmitRate = new HspaUplinkServingGrantLimitedTransmitRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkServingGrantLimitedTransmitRate);
            }
        }

        protected HspaUplinkServingGrantLimitedTransmitRate LatestHspaUplinkServingGrantLimitedTransmitRate
        {
            get { return latestHspaUplinkServingGrantLimitedTransmitRate; }
            private set { latestHspaUplinkServingGrantLimitedTransmitRate = value; }
        }
    }
}
