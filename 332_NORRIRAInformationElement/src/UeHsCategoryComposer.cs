/*
 * Base composer for information element 0x2011 that remembers the last UeHsCategory it sent and
 * uses it to decide whether to send another. CreateIfChanged sends a valued element when there is
 * none yet, when the last one is out of context, or when the value differs. CreateOutOfContext
 * sends an element built without a value, but only after an in-context one.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [global::NORRIRA.Refinement.Composer.ComposesInformationElement((InformationElementIdentity)0x2011)]
    public abstract class UeHsCategoryComposer : Composer
    {
        private UeHsCategory latestUeHsCategory;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestUeHsCategory != null && this.LatestUeHsCategory.InContext)
            {
                this.LatestUeHsCategory = new UeHsCategory(utcTime, ProviderInstanceIdentity);
                Send(this.LatestUeHsCategory);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // For example, a last in-context value of 5 with value 5 sends nothing, while value 6
            // sends.
            if (this.LatestUeHsCategory == null || !(this.LatestUeHsCategory.InContext && this.LatestUeHsCategory.Value.CompareTo(value) == 0))
            {
                this.LatestUeHsCategory = new UeHsCategory(utcTime, ProviderInstanceIdentity, value);
                Send(this.LatestUeHsCategory);
            }
        }

        protected UeHsCategory LatestUeHsCategory
        {
            get { return this.latestUeHsCategory; }
            private set { this.latestUeHsCategory = value; }
        }
    }
}
