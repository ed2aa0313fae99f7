/*
 * Converts an EpsRachCurrentTxPower element's Double value to a number or to text for the
 * requested key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using Refinement = NORRIRA.Refinement.InformationElement;


    public sealed partial class EpsRachCurrentTxPower : Refinement.InformationElement<EpsRachCurrentTxPower, Double>
    {
        /// <summary>
        /// Returns the raw value only when IsValid accepts the key and unit, and null otherwise, so
        /// a missing reading is not confused with 0.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            else
            {
                return this.Value;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.InContext)
            {
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // An out-of-context element is shown as an empty string, not as a number.
                return String.Empty;
            }
        }
    }
}
