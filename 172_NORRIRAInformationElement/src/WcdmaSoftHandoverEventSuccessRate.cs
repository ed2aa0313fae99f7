/*
 * Wraps a PercentageValue as the soft handover event success rate element. The validity, number
 * and text views all require both the base check and the value's own validity. The contract always
 * gives the value as a nullable double in percent.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Percentage information element generated from Event Statistics system logging packet item.
    /// </summary>
    public sealed partial class WcdmaSoftHandoverEventSuccessRate : InformationElement<WcdmaSoftHandoverEventSuccessRate, PercentageValue>
    {

        #region Public methods

        public override bool IsValid(int key, Unit unit)
        {
            return (base.IsValid(key, unit) && Value.IsValid);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // An invalid key, unit or value yields null rather than zero.
            return IsValid(key, unit) ? Value.ToDouble(unit) : new double?();
        }

        public override string ToString(int key, Unit unit)
        {
            // When the element is invalid, an empty string takes the place of any text.
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }

        /// <summary>
        /// The contract gets a delegate fixed to Unit.Percent, whatever unit callers use elsewhere.
        /// </summary>
        protected override InformationElementContract ToContract() { return new InformationElementContract<Double?>(this, () => Value.ToDouble(Unit.Percent)); }
        #endregion

    }
}
