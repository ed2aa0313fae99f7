/*
 * Base composer that publishes SignalStrengthOnBcchCarrier elements through Send and keeps the
 * last one sent, which derived composers can read. Create always builds and sends an element that
 * carries a value. CreateOutOfContext builds an element with no value and sends it only to close a
 * reading that is still in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement {
    [ComposesInformationElementAttribute(InformationElementIdentity.SignalStrengthOnBcchCarrier)]
    public abstract class SignalStrengthOnBcchTordaRioposer : NORRIRA.Refinement.Composer.Composer {
        private SignalStrengthOnBcchCarrier m_latest;
        protected SignalStrengthOnBcchTordaRioposer() { }

        protected void CreateOutOfContext(UtcTime utcTime) {
            // Sends nothing if no element has been created yet or if the latest one is already out
            // of context.
            if (LatestSignalStrengthOnBcchCarrier != null && LatestSignalStrengthOnBcchCarrier.InContext) {
                LatestSignalStrengthOnBcchCarrier = new SignalStrengthOnBcchCarrier(utcTime, ProviderInstanceIdentity);
                Send(LatestSignalStrengthOnBcchCarrier);
            }
        }

        protected void Create(UtcTime utcTime, NORRIRA.Business.GsmSignalStrength value) {
            LatestSignalStrengthOnBcchCarrier = new SignalStrengthOnBcchCarrier(utcTime, ProviderInstanceIdentity, value);
            Send(LatestSignalStrengthOnBcchCarrier);
        }

        protected SignalStrengthOnBcchCarrier LatestSignalStrengthOnBcchCarrier { get { return m_latest; } private set { m_latest = value; } }
    }
}
