namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    #endregion

    /// <summary>
    /// Information Element representing the value of property NW-DRX-Active-Rate.
    /// </summary>
    public sealed partial class EpsDrxActiveRate : InformationElement<EpsDrxActiveRate, PercentageValue>
    {
        /// <summary>
        /// Returns a double matching the instance of the information element. If it is not possible to match the
        /// information element with a key and unit combination (which is usually the case), null is returned.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The physical unit of the value.</param>
        /// <returns>
        /// The Nullable{System.Double} instance, or null if this is not possible.
        /// </returns>
        /// <remarks>
        /// This method provide more of the Narrow part of the Narrow and Read approach
        /// </remarks>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value.ToDouble(unit);
        }

        /// <summary>
        /// <see cref = "InformationElement.ToString(int, Unit)" />
        /// </summary>
        public override string ToString(int key, Unit unit)
        {

            return this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;
        
        }


        /// <summary>
        /// Converts the this instance to an <see cref="NORRIRA.Refinement.Contract.InformationElementContract" /> instance
        /// of appropriate type for this information element.
        /// </summary>
        /// <returns>
        /// The instance of the appropriate contract class.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double>(
                this, 
                delegate
                    {
                        double? doubleValue = this.ToDouble(int.MaxValue, Unit.Percent);
                        return doubleValue.HasValue ? doubleValue.GetValueOrDefault() : double.MinValue;
                    });
        }
    }
}
