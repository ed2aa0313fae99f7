/*
 * Publishes TdscdmaDpchCiAverage integer elements through Send and keeps the last one sent so
 * later calls can compare against it. Create sends every time it is called. CreateIfChanged sends
 * only new or changed values, and CreateOutOfContext sends one element with no value to close a
 * reading that is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement {
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaDpchCiAverage)]
    public abstract class TdscdmaDpchCiAverageComposer : NORRIRA.Refinement.Composer.Composer {
        private TdscdmaDpchCiAverage m_latest;
        protected TdscdmaDpchCiAverageComposer() { }

        protected void Create(UtcTime utcTime, int value) {
            LatestTdscdmaDpchCiAverage = new TdscdmaDpchCiAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaDpchCiAverage);
        }
        protected void CreateOutOfContext(UtcTime utcTime) {
            // Skips sending when no element has been created yet or when the latest element is
            // already out of context.
            if (LatestTdscdmaDpchCiAverage != null && LatestTdscdmaDpchCiAverage.InContext) {
                LatestTdscdmaDpchCiAverage = new TdscdmaDpchCiAverage(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaDpchCiAverage);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, int value) {
            // Sends only if nothing has been sent yet, the latest element is out of context, or
            // the value differs. If the latest is 12, a new 12 sends nothing and 13 sends a new
            // element.
            if (LatestTdscdmaDpchCiAverage == null || !LatestTdscdmaDpchCiAverage.InContext || LatestTdscdmaDpchCiAverage.Value.CompareTo(value) != 0) Create(utcTime, value);
        }
        protected TdscdmaDpchCiAverage LatestTdscdmaDpchCiAverage { get { return m_latest; } private set { m_latest = value; } }
    }
}
