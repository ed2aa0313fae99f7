/*
 * Publishes TdscdmaDchSir elements through Send and keeps the last one sent, so later calls can
 * compare against it. Create always sends a new element, and CreateIfChanged drops repeats of the
 * same value. CreateOutOfContext sends an element with no value to end an in-context reading.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement {
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaDchSir)]
    public abstract class TdscdmaDchSirComposer : NORRIRA.Refinement.Composer.Composer {
        private TdscdmaDchSir m_latest;
        protected TdscdmaDchSirComposer() { }
        protected void Create(UtcTime utcTime, double value) {
            LatestTdscdmaDchSir = new TdscdmaDchSir(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaDchSir);
        }
        protected void CreateOutOfContext(UtcTime utcTime) {
            if (LatestTdscdmaDchSir != null && LatestTdscdmaDchSir.InContext) {
                LatestTdscdmaDchSir = new TdscdmaDchSir(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaDchSir);
            }
        }
        /// <summary>
        /// Sends only if nothing has been sent yet, the latest element is out of context, or the
        /// value differs. If the latest is 3.5, a new 3.5 sends nothing and 4.0 sends.
        /// Double.CompareTo treats NaN as equal to NaN, so a repeated NaN counts as unchanged.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, double value) {
            if (LatestTdscdmaDchSir == null || !LatestTdscdmaDchSir.InContext || LatestTdscdmaDchSir.Value.CompareTo(value) != 0) Create(utcTime, value);
        }
        protected TdscdmaDchSir LatestTdscdmaDchSir { get { return m_latest; } private set { m_latest = value; } }
    }
}
