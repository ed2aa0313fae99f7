/*
 * Holds an uplink byte count as an Int32 and rejects negative counts. Invalid counts come out as
 * null or an empty string.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaRlpTotalBytesUplink : InformationElement<CdmaRlpTotalBytesUplink, Int32>
    {
        public override bool IsValid(Int32 key, Unit unit)
        {
            // Short-circuit: when the base check fails, Value is never read. Otherwise any
            // negative count, e.g. -5, is rejected, while 0 passes.
            if (!base.IsValid(key, unit) || this.Value < 0)
            {
                return false;
            }

            return true;
        }

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Uses the parameterless IsValid overload; the key and unit are not passed along.
            if (!this.IsValid())
            {
                return null;
            }

            return this.Value;
        }

        /// <summary>
        /// Gives the count formatted in the invariant culture, or an empty string when ToInt32
        /// gives null.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            Int32? value = this.ToInt32();
            return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
