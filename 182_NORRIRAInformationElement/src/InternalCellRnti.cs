/*
 * Exposes the cell RNTI element as an Int32: it counts as valid exactly while in context, ToInt32
 * then returns the value and otherwise null, and ToString turns the result into text.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class InternalCellRnti : InternalInformationElement<InternalCellRnti, Int32>
    {
        public override bool IsValid(Int32 key, Unit unit)
        {
            return this.InContext;
        }

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return (Int32)this.Value;
            }
            return null;
        }

        public override string ToString(Int32 key, Unit unit)
        {
            // Calls the overload without arguments, so the key and unit given here are not passed
            // on.
            Int32? value = this.ToInt32();
            if (value.HasValue)
            {
                // Invariant culture keeps the text the same whatever the current culture, so -5
                // gives "-5"; no value gives an empty string.
                return value.Value.ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }
    }
}
