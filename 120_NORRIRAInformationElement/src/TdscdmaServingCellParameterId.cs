/*
 * Formats the int parameter id element for output. Both overrides ignore key and unit and depend
 * only on IsValid(). When it fails they return an empty string or null; otherwise they return the
 * raw value as text or as int.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaServingCellParameterId
        : InformationElement<TdscdmaServingCellParameterId, int>
    {
        #region Methods

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
                return string.Empty;

            // The invariant culture keeps the text the same whatever the current culture is.
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid())
                return null;

            return Value;
        }

        #endregion
    }
}
