/*
 * Base for composers that build and send power-limited transmit rate elements and remember the
 * last one built. Create sends an element carrying a percentage, while CreateOutOfContext sends
 * one built from time and provider identity alone, gated on the remembered element. Subclasses
 * read that element through the protected property but can replace it only through these two
 * methods.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines a composer <see cref="HspaUplinkPowerLimitedTransmitRateComposer" /> for composing
    ///     information element <see cref="InformationElementIdentity.HspaUplinkPowerLimitedTransmitRate" />
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkPowerLimitedTransmitRate)]
    public abstract class HspaUplinkPowerLimitedTransmitRateComposer : Composer
    {
        private HspaUplinkPowerLimitedTransmitRate latestHspaUplinkPowerLimitedTransmitRate;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // The element is stored before Send, so the property already returns it while it is
            // being sent.
            LatestHspaUplinkPowerLimitedTransmitRate = new HspaUplinkPowerLimitedTransmitRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkPowerLimitedTransmitRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If IsNotNullAndInContext rejects the remembered element, nothing is built or sent
            // and the stored element stays as it was.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkPowerLimitedTransmitRate))
            {
                LatestHspaUplinkPowerLimitedTransmitRate = new HspaUplinkPowerLimitedTransmitRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkPowerLimitedTransmitRate);
            }
        }

        protected HspaUplinkPowerLimitedTransmitRate LatestHspaUplinkPowerLimitedTransmitRate
        {
            get { return latestHspaUplinkPowerLimitedTransmitRate; }
            private set { latestHspaUplinkPowerLimitedTransmitRate = value; }
        }
    }
}
