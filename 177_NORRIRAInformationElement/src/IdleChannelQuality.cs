/*
 * Treats an IdleChannelQuality byte as a MobileBehaviorModified through Behavior. ToString returns
 * the behavior's text, and ToInt32 returns the raw number. Both give an empty string or null for
 * an invalid element, and neither uses key or unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class IdleChannelQuality : InformationElement<IdleChannelQuality, byte>
    {
        public override string ToString(int key, Unit unit)
        {
            if (base.IsValid() == false)
            {
                return string.Empty;
            }

            // The text comes from the enum member, not from the digits, so it can differ from
            // ToInt32's number.
            return ExtendsMobileBehaviorModified.StringValue(this.Behavior);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid())
            {
                return new int? ((int)this.Value);
            }

            return null;
        }
        public MobileBehaviorModified Behavior
        {
            get
            {
                // A direct cast, so any byte, including one matching no named member, becomes an
                // enum value.
                return (MobileBehaviorModified)Value;
            }
        }
    }
}
