/*
 * A byte-valued element that reports its value as an integer and as a MobileBehaviorModified
 * label.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class IgnoreCellBarred : InformationElement<IgnoreCellBarred, Byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid() ? (int?)this.Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // An invalid element yields an empty string. A byte with no entry in the label table
            // also yields an empty string.
            return this.IsValid() ? Behavior.StringValue() : string.Empty;
        }

        /// <summary>
        /// The raw byte is cast straight to the enum without a range check.
        /// </summary>
        public MobileBehaviorModified Behavior
        {
            get
            {
                return (MobileBehaviorModified)this.Value;
            }
        }
    }
}
