/*
 * Caches the last string-valued MobileStationBehaviorModified element this composer sent, and
 * sends new ones on state changes. CreateIfChanged goes through the private Create helper whenever
 * there is no cached element, the cached one is out of context, or its text differs.
 * CreateOutOfContext sends a valueless element only while the cached one is in context. All paths
 * store the sent element in the same cache before sending.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)40978)]
    public abstract class
        MobileStationBehaviorModifiedComposer : Composer
    {
        private MobileStationBehaviorModified m_latestalvoZoStationBehaviorModified;

        protected MobileStationBehaviorModifiedComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A missing or already out-of-context element leaves the state unchanged and sends
            // nothing.
            if (this.LatestalvoZoStationBehaviorModified != null && this.LatestalvoZoStationBehaviorModified.InContext)
            {
                this.LatestalvoZoStationBehaviorModified = new MobileStationBehaviorModified(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestalvoZoStationBehaviorModified);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, String value)
        {
            // The comparison is ordinal, so it is case-sensitive: "abc" against "ABC" counts as a
            // change and sends. Two null strings compare equal, while null against an empty string
            // counts as a change.
            if (this.LatestalvoZoStationBehaviorModified == null || !this.LatestalvoZoStationBehaviorModified.InContext
                || String.Compare(this.LatestalvoZoStationBehaviorModified.Value, value, StringComparison.Ordinal) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        protected MobileStationBehaviorModified LatestalvoZoStationBehaviorModified
        {
            get
            {
                return m_latestalvoZoStationBehaviorModified;
            }
            private set
            {
                m_latestalvoZoStationBehaviorModified = value;
            }
        }

        private void Create(UtcTime utcTime, String value)
        {
            // The cache is set before Send, so the next comparison sees this value.
            this.LatestalvoZoStationBehaviorModified = new MobileStationBehaviorModified(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestalvoZoStationBehaviorModified);
        }
    }
}
