/*
 * Builds and sends per-HARQ-process new-transmission and retransmission rate elements for
 * subclasses; both kinds take the same HspaDschTransmissionRatePerHarqProcessValue. The two kinds
 * are handled separately, each with its own create method, out-of-context method and
 * latest-instance field. A create method stores the new element as the latest before sending it.
 * The out-of-context method sends a valueless element only when that latest element exists and is
 * in context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaDschNewTransmissionRatePerHarqProcess)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschReTransmissionRatePerHarqProcess)]
    public abstract class HspaDschTransmissionRatePerHarqProcessComposer : Composer
    {
        /// <summary>
        /// Null until the matching create method first runs; written only by the private setters.
        /// </summary>
        private HspaDschNewTransmissionRatePerHarqProcess m_latestHspaDschNewTransmissionRatePerHarqProcess;
        private HspaDschRetransmissionRatePerHarqProcess m_latestHspaDschRetransmissionRatePerHarqProcess;

        protected void CreateHspaDschNewTransmissionRatePerHarqProcess(UtcTime   utcTime,
                                                                                    HspaDschTransmissionRatePerHarqProcessValue value)
        {
            LatestHspaDschNewTransmissionRatePerHarqProcess =
                new HspaDschNewTransmissionRatePerHarqProcess(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschNewTransmissionRatePerHarqProcess);
        }

        /// <summary>
        /// After a create, two calls in a row send only one valueless element. The first call
        /// replaces the latest with an out-of-context instance, so the check fails on the second
        /// call and nothing is sent.
        /// </summary>
        protected void CreateHspaDschNewTransmissionRatePerHarqProcessOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschNewTransmissionRatePerHarqProcess))
            {
                LatestHspaDschNewTransmissionRatePerHarqProcess =
                    new HspaDschNewTransmissionRatePerHarqProcess(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschNewTransmissionRatePerHarqProcess);
            }
        }

        protected HspaDschNewTransmissionRatePerHarqProcess LatestHspaDschNewTransmissionRatePerHarqProcess
        {
            get { return m_latestHspaDschNewTransmissionRatePerHarqProcess; }
            private set { m_latestHspaDschNewTransmissionRatePerHarqProcess = value; }
        }

        /// <summary>
        /// Needs no earlier call and replaces any previous latest retransmission element.
        /// </summary>
        protected void CreateHspaDschRetransmissionRatePerHarqProcess(UtcTime   utcTime,
                                                                                       HspaDschTransmissionRatePerHarqProcessValue value)
        {
            LatestHspaDschRetransmissionRatePerHarqProcess =
                new HspaDschRetransmissionRatePerHarqProcess(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschRetransmissionRatePerHarqProcess);
        }

        /// <summary>
        /// Checks only the retransmission element; the new-transmission element is left as it is,
        /// whatever its state.
        /// </summary>
        protected void CreateHspaDschRetransmissionRatePerHarqProcessOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschRetransmissionRatePerHarqProcess))
            {
                LatestHspaDschRetransmissionRatePerHarqProcess =
                    new HspaDschRetransmissionRatePerHarqProcess(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschRetransmissionRatePerHarqProcess);
            }
        }

        protected HspaDschRetransmissionRatePerHarqProcess LatestHspaDschRetransmissionRatePerHarqProcess
        {
            get { return m_latestHspaDschRetransmissionRatePerHarqProcess; }
            private set { m_latestHspaDschRetransmissionRatePerHarqProcess = value; }
        }
    }
}
