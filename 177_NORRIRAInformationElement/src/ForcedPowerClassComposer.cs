/*
 * Base for composers that publish ForcedPowerClass elements only when something changes.
 * CreateIfChanged sends a new element with the byte when no in-context element is stored or when
 * the stored value differs. CreateOutOfContext sends a valueless element, but only while the
 * stored one is in context. Both store the new element before Send, and later comparisons use the
 * stored element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.ForcedPowerClass)]
    public abstract class ForcedPowerClassComposer : Composer
    {
        private ForcedPowerClass latestForcedPowerClass;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestForcedPowerClass))
            {
                this.LatestForcedPowerClass = new ForcedPowerClass(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestForcedPowerClass);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // For example, with 2 stored and in context, a call with 2 sends nothing and a call
            // with 4 sends. A null or out-of-context stored element always lets the value through.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestForcedPowerClass) || this.LatestForcedPowerClass.Value.CompareTo(value) != 0)
            {
                this.LatestForcedPowerClass = new ForcedPowerClass(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestForcedPowerClass);
            }
        }
        protected ForcedPowerClass LatestForcedPowerClass
        {
            get
            {
                return latestForcedPowerClass;
            }
            private set
            {
                latestForcedPowerClass = value;
            }
        }
        protected ForcedPowerClassComposer()
        {
        }
    }
}
