/*
 * Exposes the element's list of scrambling codes by key, answering only for keys whose converted
 * index lies inside the list and whose code is valid.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class HspaServingCellScramblingCode : InformationElement<HspaServingCellScramblingCode, ReadOnlyCollection<ScramblingCode>>
    {
        public override bool IsKeyValid(int key)
        {
            // All three checks must pass; the range check runs before the list is indexed, so an
            // out-of-range key returns false instead of throwing.
            return base.IsKeyValid(key) && this.IsKeyInRange(this.ConvertKey(key)) && this.Value[this.ConvertKey(key)].IsValid;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // The code's Int16 value is widened to int.
            return this.Value[this.ConvertKey(key)].ToInt16();
        }

        public override string ToString(int key, Unit unit)
        {
            int? result = this.ToInt32(key, unit);

            if (result.HasValue)
            {
                int value = result.Value;
                return value.ToString(CultureInfo.InvariantCulture);
            }

            // An invalid key or unit yields an empty string, not null.
            return String.Empty;
        }

        private bool IsKeyInRange(int key)
        {
            // Valid indexes run from 0 to Count - 1; with three codes, both 3 and -1 are rejected.
            if ((key < 0) || (key >= this.Value.Count))
            {
                return false;
            }

            return true;
        }
    }
}
