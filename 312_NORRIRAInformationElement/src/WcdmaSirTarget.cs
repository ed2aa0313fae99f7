/*
 * Gives the WCDMA SIR target element its output: the double unchanged, invariant-culture text, or
 * the raw value in its contract.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class WcdmaSirTarget : InformationElement<WcdmaSirTarget, Double>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // The unit only affects validity, so a valid value is returned as stored and an
            // invalid one gives null.
            return IsValid(key, unit) ? (Double?)base.Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // An invalid element gives an empty string, and 2.5 is written as "2.5" under any
            // culture.
            return !IsValid(key, unit) ? string.Empty : base.Value.ToString(CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<Double>(this, () => base.Value);
        }
    }
}
