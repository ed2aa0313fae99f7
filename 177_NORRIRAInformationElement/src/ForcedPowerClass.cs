/*
 * Converts a ForcedPowerClass byte to an int or to text, returning null or an empty string when
 * the element is not valid. Neither key nor unit changes the result.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class ForcedPowerClass : InformationElement<ForcedPowerClass, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return this.Value;
        }
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }

            // Invariant culture makes the text the same on every locale, so a value of 5 always
            // becomes "5".
            return this.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
