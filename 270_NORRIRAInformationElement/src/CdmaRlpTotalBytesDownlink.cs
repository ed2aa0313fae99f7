/*
 * Holds a downlink byte count as an Int32 and treats any negative count as invalid. Invalid counts
 * come out as null from ToInt32 and as an empty string from ToString.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaRlpTotalBytesDownlink : InformationElement<CdmaRlpTotalBytesDownlink, Int32>
    {
        /// <summary>
        /// Adds a sign rule on top of the base validity check.
        /// </summary>
        public override bool IsValid(Int32 key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                // Reached only when the base check passes. A value of 0 is valid, while -1 is not.
                if (this.Value >= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the raw count when valid. No unit conversion applies to a byte count.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (this.IsValid())
            {
                return this.Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Invariant-culture formatting of the count, or an empty string when ToInt32 gives
            // null.
            Int32? value = this.ToInt32();
            return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
