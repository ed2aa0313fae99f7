/*
 * An element holding a MobileBehaviorModified value. It is shown as an integer or a label, and is
 * serialized as a byte contract.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using System;

    public sealed partial class LteBandControl : InformationElement<LteBandControl, MobileBehaviorModified>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // This uses the key-and-unit overload of IsValid, unlike the other elements, which
            // call IsValid with no arguments.
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return (Int32?)base.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return base.Value.StringValue();
        }

        protected override InformationElementContract ToContract()
        {
            // The delegate supplies the contract byte. Values above 2 are written as 0, so 3 is
            // sent as 0 and 2 as 2, matching the 0 to 2 range the descriptor declares.
            return new InformationElementContract<Byte>(this, delegate
            {
                if ((int)this.Value > 2)
                {
                    return 0;
                }

                return (Byte)(int)this.Value;
            });
        }
    }
}
