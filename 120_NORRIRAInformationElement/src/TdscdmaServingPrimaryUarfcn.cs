/*
 * Formats the Uarfcn-valued primary UARFCN element. It is valid only when the base check and the
 * Uarfcn's own IsValid both pass. ToInt32 converts through ToInt16, and ToString builds on
 * ToInt32, so invalid input gives null or an empty string.
 */
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaServingPrimaryUarfcn
        : InformationElement<TdscdmaServingPrimaryUarfcn, Uarfcn>
    {
        #region Methods

        public override bool IsValid(int key, Unit unit)
        {
            // Because of the && short-circuit, Value.IsValid is read only after the base check
            // succeeds.
            return base.IsValid(key, unit) && Value.IsValid;
        }

        public override string ToString(int key, Unit unit)
        {
            var value = ToInt32(key, unit);

            // Digits use the invariant culture; a null from ToInt32 becomes an empty string.
            return value == null ? string.Empty : value.Value.ToString(CultureInfo.InvariantCulture);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // The short from ToInt16 widens to int with the same number.
            return IsValid(key, unit) ? Value.ToInt16() : null;
        }

        #endregion
    }
}
