/*
 * Integer information element that is valid exactly when it is in context; ToInt32 returns the
 * value or null, and ToString prints that value in invariant culture, or an empty string when
 * invalid.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHarqProcessId : InformationElement<TdscdmaHarqProcessId, int>
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.InContext;
        }

        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? new Nullable<int>(base.Value) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Uses the parameterless ToInt32 overload rather than passing this method's key and
            // unit on.
            Nullable<int> value = ToInt32();
            double? d =value.HasValue ? (double)value.GetValueOrDefault():(double?) null;
            return d.HasValue ? d.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
