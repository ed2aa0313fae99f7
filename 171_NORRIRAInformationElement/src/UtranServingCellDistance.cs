/*
 * Distance to the serving cell as an information element. It is valid only when the base checks
 * pass and the Distance value reports itself valid. Invalid elements give null as a double and an
 * empty string as text. Valid ones convert through the Distance value using the caller's unit. The
 * contract form fixes the unit to meters.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class UtranServingCellDistance : InformationElement<UtranServingCellDistance, Distance>
    {
        /// <inheritdoc />
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                return base.Value.IsValid;
            }
            else
            {
                return false;
            }
        }

        /// <inheritdoc />
        public override Nullable<double> ToDouble(int key, Unit unit)
        {
            if (false == this.IsValid(key, unit))
            {
                return null;
            }

            // The unit is passed on to the Distance conversion, so the same element gives
            // different numbers per unit; the key is used only for validity.
            return base.Value.ToDouble(unit);
        }

        /// <inheritdoc />
        public override string ToString(int key, Unit unit)
        {
            if (false == this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // Text also follows the requested unit.
            return base.Value.ToString(unit);
        }

        /// <exclude/>
        protected override InformationElementContract ToContract()
        {
            // Don't care about key and unit here
            return new InformationElementContract<Nullable<double>>(
                this,
                delegate
                {
                    // The contract always carries meters, whatever unit the other accessors are
                    // asked for, and does not check IsValid first.
                    return base.Value.ToDouble(Unit.Meter);
                });
        }
    }
}
