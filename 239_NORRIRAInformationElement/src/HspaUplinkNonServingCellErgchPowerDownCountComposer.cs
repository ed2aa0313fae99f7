/*
 * Abstract composer base that builds HspaUplinkNonServingCellErgchPowerDownCount elements, keeps
 * the latest in a property with a private setter, and passes each one to Send. Create sends every
 * value, repeats included. CreateOutOfContext sends a valueless element only when the stored one
 * is non-null and in context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkNonServingCellErgchPowerDownCount)]
    public abstract class HspaUplinkNonServingCellErgchPowerDownCountComposer : Composer
    {
        private HspaUplinkNonServingCellErgchPowerDownCount m_LatestHspaUplinkNonServingCellErgchPowerDownCount;

        /// <summary>
        /// Unlike CreateIfChanged in the non-serving cell count composer, this makes no comparison,
        /// so reporting 5 twice sends two elements.
        /// </summary>
        protected void Create(UtcTime utcTime, byte value)
        {
            LatestHspaUplinkNonServingCellErgchPowerDownCount = new HspaUplinkNonServingCellErgchPowerDownCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkNonServingCellErgchPowerDownCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been created yet, because the stored element is then null.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkNonServingCellErgchPowerDownCount))
            {
                LatestHspaUplinkNonServingCellErgchPowerDownCount = new HspaUplinkNonServingCellErgchPowerDownCount(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkNonServingCellErgchPowerDownCount);
            }
        }

        protected HspaUplinkNonServingCellErgchPowerDownCount LatestHspaUplinkNonServingCellErgchPowerDownCount
        {
            get
            {
                return m_LatestHspaUplinkNonServingCellErgchPowerDownCount;
            }
            private set
            {
                m_LatestHspaUplinkNonServingCellErgchPowerDownCount = value;
            }
        }
    }
}
