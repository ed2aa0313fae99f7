/*
 * A byte-valued element shown as an integer or as the label of the MobileBehaviorModified value it
 * holds.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class LockOnPlmn : InformationElement<LockOnPlmn, Byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid() ? (Int32?)this.Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Invalid elements, and bytes with no label, produce an empty string.
            return this.IsValid() ? ((MobileBehaviorModified)this.Value).StringValue() : String.Empty;
        }
    }
}
