/*
 * Base for composers that publish ForcedMultislotClass elements and suppress repeats. It keeps the
 * last element it sent and compares new input against it. CreateIfChanged sends a new element
 * carrying the byte in two cases: nothing usable has been sent yet, or the value differs from the
 * stored one. CreateOutOfContext sends an element built without a value, and only when the stored
 * one is in context. Each method replaces the stored element before calling Send, so the next call
 * compares against what was just sent.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.ForcedMultislotClass)]
    public abstract class ForcedMultislotClassComposer : Composer
    {
        private ForcedMultislotClass latestForcedMultislotClass;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestForcedMultislotClass))
            {
                LatestForcedMultislotClass = new ForcedMultislotClass(utcTime, this.ProviderInstanceIdentity);

                Send(LatestForcedMultislotClass);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The first test lets the very first value through, and any value after an
            // out-of-context element. For example, with 3 stored and in context, a call with 3
            // sends nothing and a call with 5 sends.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestForcedMultislotClass) || LatestForcedMultislotClass.Value.CompareTo(value) != 0)
            {
                LatestForcedMultislotClass = new ForcedMultislotClass(utcTime, this.ProviderInstanceIdentity, value);

                Send(LatestForcedMultislotClass);
            }
        }
        protected ForcedMultislotClass LatestForcedMultislotClass
        {
            get
            {
                return latestForcedMultislotClass;
            }

            private set
            {
                latestForcedMultislotClass = value;
            }
        }
        protected ForcedMultislotClassComposer()
        {
        }
    }
}
