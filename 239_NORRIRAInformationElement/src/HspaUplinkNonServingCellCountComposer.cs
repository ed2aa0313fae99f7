/*
 * Abstract composer base that builds HspaUplinkNonServingCellCount elements, remembers the last
 * one and passes each new one to Send. Subclasses report values through CreateIfChanged, which
 * drops a value equal to the one in the stored in-context element. They report loss of context
 * through CreateOutOfContext.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkNonServingCellCount)]
    public abstract class HspaUplinkNonServingCellCountComposer : Composer
    {
        private HspaUplinkNonServingCellCount m_LatestHspaUplinkNonServingCellCount;

        /// <summary>
        /// Example: the stored in-context element holds 2, so passing 2 returns without sending,
        /// while passing 3 stores and sends a new element. If nothing is stored, or the stored
        /// element is not in context, the comparison is skipped and the value is sent.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkNonServingCellCount))
            {
                var previousValue = LatestHspaUplinkNonServingCellCount.Value;

                if (previousValue.CompareTo(value) == 0)
                {
                    return;
                }
            }

            LatestHspaUplinkNonServingCellCount = new HspaUplinkNonServingCellCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkNonServingCellCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This guard means nothing is sent when no in-context element is stored, for example
            // before the first CreateIfChanged.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkNonServingCellCount))
            {
                LatestHspaUplinkNonServingCellCount = new HspaUplinkNonServingCellCount(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkNonServingCellCount);
            }
        }

        protected HspaUplinkNonServingCellCount LatestHspaUplinkNonServingCellCount
        {
            get
            {
                return m_LatestHspaUplinkNonServingCellCount;
            }
            private set
            {
                m_LatestHspaUplinkNonServingCellCount = value;
            }
        }
    }
}
