/*
 * Publishes TdscdmaDchSirTarget elements through Send and keeps the last one sent in a property
 * that derived composers can read. Create always builds and sends an element. CreateIfChanged
 * compares against the stored element and drops repeats. CreateOutOfContext sends an element with
 * no value only while the last reading is still in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement {
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaDchSirTarget)]
    public abstract class TdscdmaDchSirTargetComposer : NORRIRA.Refinement.Composer.Composer {
        private TdscdmaDchSirTarget m_latest;
        protected TdscdmaDchSirTargetComposer() { }

        protected void Create(UtcTime utcTime, double value) {
            LatestTdscdmaDchSirTarget = new TdscdmaDchSirTarget(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaDchSirTarget);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            // Sends nothing before the first element exists or once the latest element is out of
            // context.
            if (LatestTdscdmaDchSirTarget != null && LatestTdscdmaDchSirTarget.InContext) {
                LatestTdscdmaDchSirTarget = new TdscdmaDchSirTarget(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaDchSirTarget);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, double value) {
            // If the latest target is -3.0 and in context, a new -3.0 sends nothing and -2.5
            // sends. CompareTo also treats two NaN values as equal.
            if (LatestTdscdmaDchSirTarget == null || !LatestTdscdmaDchSirTarget.InContext || LatestTdscdmaDchSirTarget.Value.CompareTo(value) != 0) Create(utcTime, value);
        }

        protected TdscdmaDchSirTarget LatestTdscdmaDchSirTarget { get { return m_latest; } private set { m_latest = value; } }
    }
}
