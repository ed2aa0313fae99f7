/*
 * Base for composers that publish ForcedRadioAccessTechnology elements holding a
 * MobileBehaviorModified value. CreateIfChanged sends a new element in three cases: nothing is
 * stored, the stored element is out of context, or its enum value differs. CreateOutOfContext
 * sends a valueless element only while the stored one is in context. Both update the stored
 * element before Send, so each comparison uses the last element sent.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.ForcedRadioAccessTechnology)]
    public abstract class ForcedRadioAccessTechnologyComposer : Composer
    {
        private ForcedRadioAccessTechnology latestForcedRadioAccessTechnology;

        protected void CreateIfChanged(UtcTime utcTime, MobileBehaviorModified value)
        {
            // The enum is compared through System.Enum.CompareTo on the boxed value, which
            // compares underlying numbers. A result of zero means the same member, and nothing is
            // sent then. Passing a value of another enum type would make CompareTo throw
            // ArgumentException, but the parameter type rules that out here.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestForcedRadioAccessTechnology) || ((System.Enum)this.LatestForcedRadioAccessTechnology.Value).CompareTo((object)value) != 0)
            {
                this.LatestForcedRadioAccessTechnology = new ForcedRadioAccessTechnology(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestForcedRadioAccessTechnology);
            }
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With nothing stored, or with an element that is already out of context, nothing is
            // sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestForcedRadioAccessTechnology))
            {
                this.LatestForcedRadioAccessTechnology = new ForcedRadioAccessTechnology(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestForcedRadioAccessTechnology);
            }
        }
        protected ForcedRadioAccessTechnology LatestForcedRadioAccessTechnology
        {
            get
            {
                return this.latestForcedRadioAccessTechnology;
            }
            private set
            {
                this.latestForcedRadioAccessTechnology = value;
            }
        }
    }
}
