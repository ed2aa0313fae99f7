/*
 * Caches the last LteBandControl element this composer sent, and sends new ones on state changes.
 * CreateIfChanged sends an element holding the MobileBehaviorModified value unless the cached one
 * is in context with an equal value. CreateOutOfContext sends a valueless element only while the
 * cached one is in context. Both methods replace the same cache, which subclasses can read.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)40984)]
    public abstract class LteBandControlComposer : Composer
    {
        private LteBandControl m_latestLteBandControl;

        protected void CreateIfChanged(UtcTime utcTime, MobileBehaviorModified value)
        {
            // The enum CompareTo returns 0 only for the same value. An out-of-context or missing
            // latest element always leads to a send.
            if (this.LatestLteBandControl.IsNotNullAndInContext()
                && this.LatestLteBandControl.Value.CompareTo(value) == 0)
            {
                return;
            }

            this.LatestLteBandControl = new LteBandControl(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestLteBandControl);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The guard is inverted, so the method exits unless an in-context element exists.
            if (!this.LatestLteBandControl.IsNotNullAndInContext())
            {
                return;
            }

            // The cache is replaced before Send, so a repeated call finds this element and acts on
            // its context state.
            this.LatestLteBandControl = new LteBandControl(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestLteBandControl);
        }

        protected LteBandControl LatestLteBandControl
        {
            get
            {
                return this.m_latestLteBandControl;
            }
            private set
            {
                this.m_latestLteBandControl = value;
            }
        }

        protected LteBandControlComposer()
        {
        }
    }
}
