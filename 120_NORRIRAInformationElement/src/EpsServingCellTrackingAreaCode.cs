using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element: EPS Serving Cell Tracking Area Code.
    /// </summary>
    public sealed partial class EpsServingCellTrackingAreaCode : InformationElement<EpsServingCellTrackingAreaCode, int>
    {
        /// <summary>
        /// Gets a nullable value that is the current value given the Unit and Interface.
        /// </summary>
        /// <param name="key">Key to use for value conversion if relevant</param>
        /// <param name="unit">Unit for values</param>
        /// <returns>Converted value</returns>
        public override Int32? ToInt32(int key, Unit unit)
        {
            // The code is returned only when IsValid accepts both key and unit. Any other
            // combination gives null.
            if (this.IsValid(key, unit) == true)
            {
                return this.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a string that is the current value given the Unit and Interface.
        /// </summary>
        /// <param name="key">Key to use for value conversion if relevant</param>
        /// <param name="unit">Unit for values</param>
        /// <returns>Converted value</returns>
        public override string ToString(int key, Unit unit)
        {
            // Text is built from ToInt32, so both share one validity rule. Invariant culture keeps
            // the digits independent of the current culture.
            Int32? value = this.ToInt32(key, unit);
            if (value.HasValue == true)
            {
                return value.Value.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // An invalid key or unit gives an empty string, not null.
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert to contract representation.
        /// </summary>
        /// <returns>Contract</returns>
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The lambda reads Value when the contract invokes it, not when ToContract runs.
            return new InformationElementContract<int>(this, () =>
            {
                return this.Value;
            });
        }
    }
}
