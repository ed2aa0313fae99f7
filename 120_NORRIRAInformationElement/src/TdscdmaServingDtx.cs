/*
 * Exposes the int DTX element: ToInt32 returns the value when IsValid(key, unit) holds and null
 * otherwise, and ToString formats that result.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaServingDtx : InformationElement<TdscdmaServingDtx, int>
    {
        #region Methods

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            var value = ToInt32(key, unit);

            // A nullable int with no value gives an empty string here; a present value uses the
            // current culture.
            return value.ToString();
        }

        #endregion
    }
}
