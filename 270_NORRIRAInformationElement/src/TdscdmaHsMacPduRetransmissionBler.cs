/*
 * Wraps a percentage reading as an information element. It converts the reading to a nullable
 * double or to text for a key and unit, and both conversions are gated by one IsValid check.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsMacPduRetransmissionBler : InformationElement<TdscdmaHsMacPduRetransmissionBler, PercentageValue>
    {
        #region Public Methods

        public override double? ToDouble(int key, Unit unit)
        {
            // A failed check gives null instead of a converted number.
            if (IsValid(key, unit) == false)
                return null;

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }

        #endregion
    }
}
