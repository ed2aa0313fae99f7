/*
 * Reads one short value as an int or as a string formatted with the invariant culture, so the
 * output does not depend on the machine's locale. The key only matters through IsValid, which
 * turns both readers into null or empty results when it fails. ToContract packs the value into a
 * short contract through a lambda.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedSchTimeslotTimeDifferenceToSecond : InformationElement<WcdmaScannedSchTimeslotTimeDifferenceToSecond, short>
    {
        public override Int32? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return base.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return base.Value.ToString(CultureInfo.InvariantCulture);
        }

        protected override global::NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<short>(this, () => base.Value);
        }
    }
}
