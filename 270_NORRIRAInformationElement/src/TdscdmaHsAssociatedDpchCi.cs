using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This IE represents a TDSCDMA HS Associated DPCH CI in dB.
    /// </summary>
    public sealed partial class TdscdmaHsAssociatedDpchCi : 
        InformationElement<TdscdmaHsAssociatedDpchCi, int>
    {
        #region Constants
        private const int MinHsAssociatedDpchCi = -30;
        private const int MaxHsAssociatedDpchCi = 60;
        #endregion

        #region InformationElement<T> Members

        /// <summary>
        /// Checks if info element value is valid for use.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>True if value is valid.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            if (this.InContext)
            {
                return IsWithinRange;
            }

            return false;
        }

        /// <summary>
        /// Creates a int representation of the info element.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>Int value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return (this.IsValid(key, unit)) ? new int?(this.Value) : (int?)null;
        }

        /// <summary>
        /// Converts the info element value content to a string representation.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>String representation of value.</returns>
        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32(key, unit);

            if (!value.HasValue)
            {
                return string.Empty;
            }

            return ((int)value).ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        #region Private members

        private bool IsWithinRange
        {
            get
            {
                return this.Value >= TdscdmaHsAssociatedDpchCi.MinHsAssociatedDpchCi &&
                    this.Value <= TdscdmaHsAssociatedDpchCi.MaxHsAssociatedDpchCi;
            }
        }

        #endregion
    }
}
