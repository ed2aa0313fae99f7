/*
 * Builds and sends WifiLinkSpeed elements for a derived composer. LatestWifiLinkSpeed holds the
 * last one sent. Create has no change check and sends on every call. CreateOutOfContext sends a
 * value-less element only while the last element is in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ComposesInformationElement(InformationElementIdentity.WifiLinkSpeed)]
    public abstract class WifiLinkSpeedComposer : Composer
    {
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Each call builds and sends a new element, even when the throughput equals the
            // previous one.
            this.LatestWifiLinkSpeed = new WifiLinkSpeed(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWifiLinkSpeed);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element exists yet or the last one is already out of
            // context.
            if (InformationElement.IsNotNullAndInContext(this.LatestWifiLinkSpeed))
            {
                this.LatestWifiLinkSpeed = new WifiLinkSpeed(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWifiLinkSpeed);
            }
        }

        /// <summary>
        /// Null until Create or CreateOutOfContext first assigns it. Only this class can set it.
        /// </summary>
        protected WifiLinkSpeed LatestWifiLinkSpeed { get; private set; }
    }

}
