/*
 * Abstract composer base for HspaUplinkNumberOfTtisReported elements. Create builds an element
 * from a byte value, records it as the latest and sends it. CreateOutOfContext sends a valueless
 * element only when the recorded one exists and is in context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkNumberOfTtisReported)]
    public abstract class HspaUplinkNumberOfTtisReportedComposer : Composer
    {
        private HspaUplinkNumberOfTtisReported m_LatestHspaUplinkNumberOfTtisReported;

        /// <summary>
        /// Every call sends, so equal consecutive values such as 8 then 8 produce two elements.
        /// </summary>
        protected void Create(UtcTime utcTime, byte value)
        {
            LatestHspaUplinkNumberOfTtisReported = new HspaUplinkNumberOfTtisReported(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkNumberOfTtisReported);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Needs a prior Create; while the latest element is null, nothing is sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkNumberOfTtisReported))
            {
                LatestHspaUplinkNumberOfTtisReported = new HspaUplinkNumberOfTtisReported(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkNumberOfTtisReported);
            }
        }

        protected HspaUplinkNumberOfTtisReported LatestHspaUplinkNumberOfTtisReported
        {
            get
            {
                return m_LatestHspaUplinkNumberOfTtisReported;
            }
            private set
            {
                m_LatestHspaUplinkNumberOfTtisReported = value;
            }
        }
    }
}
