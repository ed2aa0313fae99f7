/*
 * Caches the last LockOnPlmn element this composer sent and sends new elements on state changes.
 * CreateIfChanged takes a MobileBehaviorModified value and stores it as a byte through the private
 * Create helper. CreateOutOfContext sends a valueless element only while the cached one is in
 * context. Both public paths replace the same privately set cache.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)40965)]
    public abstract class LockOnPlmnComposer : Composer
    {
        private LockOnPlmn m_latestLockOnPlmn;

        protected LockOnPlmnComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The method returns early when there is nothing in context to end.
            if (this.LatestLockOnPlmn == null || !this.LatestLockOnPlmn.InContext)
            {
                return;
            }

            this.LatestLockOnPlmn = new LockOnPlmn(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestLockOnPlmn);
        }

        protected void CreateIfChanged(UtcTime utcTime, MobileBehaviorModified value)
        {
            // The comparison is made on the byte form. If the latest element is in context and
            // stores 2, a value casting to 2 sends nothing.
            if (this.LatestLockOnPlmn == null || !this.LatestLockOnPlmn.InContext
                || this.LatestLockOnPlmn.Value != (Byte)value)
            {
                this.Create(utcTime, value);
            }
        }

        protected LockOnPlmn LatestLockOnPlmn
        {
            get
            {
                return this.m_latestLockOnPlmn;
            }
            private set
            {
                this.m_latestLockOnPlmn = value;
            }
        }

        private void Create(UtcTime utcTime, MobileBehaviorModified value)
        {
            // The enum is narrowed to a byte here, the type the element stores.
            this.LatestLockOnPlmn = new LockOnPlmn(utcTime, this.ProviderInstanceIdentity, (Byte)value);
            this.Send(this.LatestLockOnPlmn);
        }
    }
}
