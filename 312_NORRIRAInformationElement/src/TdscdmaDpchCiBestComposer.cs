/*
 * Publishes TdscdmaDpchCiBest integer elements through Send and keeps the last one sent for
 * comparison. Create always sends a new element. CreateIfChanged drops repeats, and
 * CreateOutOfContext sends one element with no value while the last reading is still in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using System;

namespace NORRIRA.InformationElement {
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaDpchCiBest)]
    public abstract class TdscdmaDpchCiBestComposer : NORRIRA.Refinement.Composer.Composer {
        private TdscdmaDpchCiBest m_latest;

        protected void Create(UtcTime utcTime, int value) {
            LatestTdscdmaDpchCiBest = new TdscdmaDpchCiBest(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaDpchCiBest);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            // Nothing is sent if no element exists yet or if the latest one is already out of
            // context.
            if (LatestTdscdmaDpchCiBest != null && LatestTdscdmaDpchCiBest.InContext) {
                LatestTdscdmaDpchCiBest = new TdscdmaDpchCiBest(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaDpchCiBest);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value) {
            // Sends only for the first value, after the element has gone out of context, or when
            // the value differs. With 20 stored, a new 20 sends nothing and 21 sends.
            if (LatestTdscdmaDpchCiBest == null || !LatestTdscdmaDpchCiBest.InContext || LatestTdscdmaDpchCiBest.Value.CompareTo(value) != 0) Create(utcTime, value);
        }

        protected TdscdmaDpchCiBest LatestTdscdmaDpchCiBest { get { return m_latest; } private set { m_latest = value; } }
    }
}
