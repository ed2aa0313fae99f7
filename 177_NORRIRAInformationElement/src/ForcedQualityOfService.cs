/*
 * Wraps a ForcedQualityOfService byte and exposes it as a MobileBehaviorModified through Behavior.
 * ToString shows the behavior's text from ExtendsMobileBehaviorModified.StringValue, and ToInt32
 * returns the raw byte. An invalid element yields an empty string or null.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class ForcedQualityOfService : InformationElement<ForcedQualityOfService, byte>
    {
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return ExtendsMobileBehaviorModified.StringValue(this.Behavior);
        }
        public override int? ToInt32(int key, Unit unit)
        {
            int? ai;

            if (!this.IsValid())
            {
                ai = null;
            }
            else
            {

                // A valid element returns here, so ai is reached only on the invalid path, where
                // it stays null.
                return new int?(this.Value);
            }

            return ai;
        }

        public MobileBehaviorModified Behavior
        {
            get
            {
                // The byte is cast straight to the enum, so Behavior and ToInt32 both reflect the
                // same number.
                return (MobileBehaviorModified)this.Value;
            }
        }
    }
}
