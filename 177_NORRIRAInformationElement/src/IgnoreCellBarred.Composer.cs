/*
 * Caches the last IgnoreCellBarred element this composer sent, and sends a new one only on a state
 * change. CreateIfChanged sends a byte-valued element unless the cached one is in context with an
 * equal byte. CreateOutOfContext sends a valueless element only while the cached one is in
 * context. Both methods share the privately set cache that subclasses read.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)40968)]
    public abstract class IgnoreCellBarredComposer : Composer
    {
        private IgnoreCellBarred m_latestIgnoreCellBarred;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no cached element, or one already out of context, this call does nothing.
            if (this.LatestIgnoreCellBarred.IsNotNullAndInContext())
            {
                this.LatestIgnoreCellBarred = new IgnoreCellBarred(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestIgnoreCellBarred);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            // For example, latest in context with 1 and new value 1 returns early; any other byte,
            // or an out-of-context latest, sends a new element.
            if (this.LatestIgnoreCellBarred.IsNotNullAndInContext()
                && this.LatestIgnoreCellBarred.Value.CompareTo(value) == 0)
            {
                return;
            }

            // The cache is updated before Send, so later comparisons use the element just sent.
            this.LatestIgnoreCellBarred = new IgnoreCellBarred(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestIgnoreCellBarred);
        }

        protected IgnoreCellBarred LatestIgnoreCellBarred
        {
            get
            {
                return this.m_latestIgnoreCellBarred;
            }
            private set
            {
                this.m_latestIgnoreCellBarred = value;
            }
        }
    }
}
