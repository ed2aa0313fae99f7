/*
 * Base for composers of the EPS serving cell uplink frequency. These keep the last sent element
 * and send a new one only when the value changes or when the element leaves context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellUplinkFrequency)]
    public abstract class EpsServingCellUplinkFrequencyComposer : Composer
    {
        #region Protected Methods

        protected void CreateIfChanged(UtcTime utcTime, Frequency value)
        {
            // Sends when the last element is missing or out of context, or when
            // Frequency.CompareTo reports any difference. An equal frequency sends nothing.
            if (!InformationElement.IsNotNullAndInContext(LatestEpsServingCellUplinkFrequency)
                || this.LatestEpsServingCellUplinkFrequency.Value.CompareTo(value) != 0)
            {
                this.LatestEpsServingCellUplinkFrequency = new EpsServingCellUplinkFrequency(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsServingCellUplinkFrequency);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an element that is present and in context is replaced by a value-less one, so
            // nothing is sent before the first value.
            if (InformationElement.IsNotNullAndInContext(LatestEpsServingCellUplinkFrequency))
            {
                this.LatestEpsServingCellUplinkFrequency = new EpsServingCellUplinkFrequency(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEpsServingCellUplinkFrequency);
            }
        }

        #endregion

        #region Protected Properties

        protected EpsServingCellUplinkFrequency LatestEpsServingCellUplinkFrequency { get; private set; }

        #endregion
    }
}
