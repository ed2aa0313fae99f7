/*
 * Base for composers that produce two related elements, a serving grant average held as a double
 * and its index held as a byte, each remembered in its own field. The Create methods build an
 * element from time, provider identity and a value, remember it and send it. The OutOfContext
 * methods send a valueless element only when the remembered one passes IsNotNullAndInContext.
 * Subclasses read both remembered elements but can replace them only through these methods.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines a composer <see cref="HspaUplinkServingGrantAverageComposer" /> for composing
    ///     information element <see cref="InformationElementIdentity.HspaUplinkServingGrantAverage" />
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkServingGrantAverage)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkServingGrantAverageIndex)]
    public abstract class HspaUplinkServingGrantAverageComposer : Composer
    {
        private HspaUplinkServingGrantAverage latestHspaUplinkServingGrantAverage;
        private HspaUplinkServingGrantAverageIndex latestHspaUplinkServingGrantAverageIndex;

        /// <summary>
        /// Sends the index element before the average. Each is gated on its own remembered element,
        /// so either one, both or neither may be sent.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            CreateServingGrantAverageIndexOutOfContext(utcTime);
            CreateServingGrantAverageOutOfContext(utcTime);
        }

        protected void CreateServingGrantAverage(UtcTime utcTime, double value)
        {
            // The element is remembered before Send, so the property already returns the new
            // element while it is sent.
            LatestHspaUplinkServingGrantAverage = new HspaUplinkServingGrantAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkServingGrantAverage);
        }

        protected void CreateServingGrantAverageOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkServingGrantAverage))
            {
                LatestHspaUplinkServingGrantAverage = new HspaUplinkServingGrantAverage(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkServingGrantAverage);
            }
        }

        protected HspaUplinkServingGrantAverage LatestHspaUplinkServingGrantAverage
        {
            get { return latestHspaUplinkServingGrantAverage; }
            private set { latestHspaUplinkServingGrantAverage = value; }
        }

        protected void CreateServingGrantAverageIndex(UtcTime utcTime, byte value)
        {
            // The byte value is passed on as given, and this method itself checks no range.
            LatestHspaUplinkServingGrantAverageIndex = new HspaUplinkServingGrantAverageIndex(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkServingGrantAverageIndex);
        }

        protected void CreateServingGrantAverageIndexOutOfContext(UtcTime utcTime)
        {
            // Checks only the remembered index element, so the average element's state does not
            // affect this method.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkServingGrantAverageIndex))
            {
                LatestHspaUplinkServingGrantAverageIndex = new HspaUplinkServingGrantAverageIndex(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkServingGrantAverageIndex);
            }
        }

        protected HspaUplinkServingGrantAverageIndex LatestHspaUplinkServingGrantAverageIndex
        {
            get { return latestHspaUplinkServingGrantAverageIndex; }
            private set { latestHspaUplinkServingGrantAverageIndex = value; }
        }
    }
}
