/*
 * Holds the EPS DRX on-duration timer as a byte and gives it out as an int or as invariant text.
 * An invalid key or unit gives null or an empty string.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsDrxOnDurationTimer : InformationElement<EpsDrxOnDurationTimer, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Widening from byte to int keeps every value from 0 to 255 unchanged.
                return new int?((int)this.Value);
            }

            return default(int?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // Uses the invariant culture so the text is the same whatever the current culture.
            return this.Value.ToString((IFormatProvider)CultureInfo.InvariantCulture);
        }
    }
}
