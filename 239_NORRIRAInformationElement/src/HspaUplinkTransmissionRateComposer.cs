/*
 * Abstract composer base that two attributes declare as composing both the new-transmission and
 * the retransmission rate elements. It keeps the latest element of each kind in its own field, and
 * each Create method stores and sends an element built from a PercentageValue. Each out-of-context
 * method sends a valueless element only when its own stored element is non-null and in context.
 * CreateAllOutOfContext runs both, so either rate can be sent without the other.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkNewTransmissionRate)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkRetransmissionRate)]
    public abstract class HspaUplinkTransmissionRateComposer : Composer
    {
        /// <summary>
        /// This field and the retransmission field below are set only through their private
        /// property setters.
        /// </summary>
        private HspaUplinkNewTransmissionRate m_LatestHspaUplinkNewTransmissionRate;

        //#BEGIN# HspaUplinkNewTransmissionRate methods

        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // The new-transmission rate goes first, then the retransmission rate; if only the
            // retransmission rate has been created, only it is sent.
            CreateNewTransmissionRateOutOfContext(utcTime);
            CreateRetransmissionRateOutOfContext(utcTime);
        }

        /// <summary>
        /// Sends on every call without comparing against the previous rate, so a repeated 40
        /// percent is sent again.
        /// </summary>
        protected void CreateNewTransmissionRate(UtcTime utcTime, PercentageValue value)
        {
            LatestHspaUplinkNewTransmissionRate = new HspaUplinkNewTransmissionRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkNewTransmissionRate);
        }

        protected void CreateNewTransmissionRateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkNewTransmissionRate))
            {
                LatestHspaUplinkNewTransmissionRate = new HspaUplinkNewTransmissionRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkNewTransmissionRate);
            }
        }

        protected HspaUplinkNewTransmissionRate LatestHspaUplinkNewTransmissionRate
        {
            get
            {
                return m_LatestHspaUplinkNewTransmissionRate;
            }
            private set
            {
                m_LatestHspaUplinkNewTransmissionRate = value;
            }
        }

        //#END# HspaUplinkNewTransmissionRate methods

        //#BEGIN# HspaUplinkRetransmissionRate methods

        private HspaUplinkRetransmissionRate m_LatestHspaUplinkRetransmissionRate;

        protected void CreateRetransmissionRate(UtcTime utcTime, PercentageValue value)
        {
            LatestHspaUplinkRetransmissionRate = new HspaUplinkRetransmissionRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkRetransmissionRate);
        }

        /// <summary>
        /// Checks only the retransmission element, independent of the new-transmission state.
        /// </summary>
        protected void CreateRetransmissionRateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkRetransmissionRate))
            {
                LatestHspaUplinkRetransmissionRate = new HspaUplinkRetransmissionRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkRetransmissionRate);
            }
        }

        protected HspaUplinkRetransmissionRate LatestHspaUplinkRetransmissionRate
        {
            get
            {
                return m_LatestHspaUplinkRetransmissionRate;
            }
            private set
            {
                m_LatestHspaUplinkRetransmissionRate = value;
            }
        }

        //#END# HspaUplinkRetransmissionRate methods
    }
}
