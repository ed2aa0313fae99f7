/*
 * A MobileBehaviorModified element that gives its number or text only when valid, returning null
 * or an empty string otherwise. ToContract packs the value into a byte contract and limits it to
 * the 0 to 2 range that GsmBandControlDescriptor declares.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmBandControl : InformationElement<GsmBandControl, MobileBehaviorModified>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return new int? ((int)this.Value);
            }

            return null;
        }
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return ExtendsMobileBehaviorModified.StringValue(Value);
            }

            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<byte>(this, delegate
            {
                // Members numbered up to 2 keep their number, and anything above becomes 0. For
                // example, 2 is sent as 2 and 3 is sent as 0.
                if ((int)Value <= 2)
                {
                    return (byte)(int)Value;
                }

                return 0;
            });
        }
    }
}
