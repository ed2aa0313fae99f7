/*
 * Frequency value of the cell-barred element. Validity needs both the base checks and the Earfcn
 * value's own IsValid. The int and text forms give null or empty when invalid. The contract form
 * converts the value directly.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsCellBarredEarfcn : InformationElement<EpsCellBarredEarfcn, Earfcn>
    {
        /// <inheritdoc />
        public override bool IsValid(int key, Unit unit)
        {
            if (false == base.IsValid(key, unit))
            {
                return false;
            }

            // Reached only after the base checks pass, so an element that fails them never reaches
            // this value check.
            return base.Value.IsValid;
        }

        /// <inheritdoc />
        public override Nullable<Int32> ToInt32(int key, Unit unit)
        {
            if (false == this.IsValid(key, unit))
            {
                return null;
            }

            return base.Value.ToInt32();
        }

        /// <inheritdoc />
        public override string ToString(int key, Unit unit)
        {
            if (false == this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return base.Value.ToString(); // For now, ignore key and unit
        }

        /// <exclude/>
        protected override InformationElementContract ToContract()
        {
            // Don't care about key and unit here
            return new InformationElementContract<Nullable<int>>(
                this,
                delegate
                {
                    // This delegate does not go through IsValid, unlike the ToInt32 override
                    // above.
                    return this.Value.ToInt32();
                });
        }
    }
}
