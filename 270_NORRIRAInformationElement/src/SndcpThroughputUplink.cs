using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This IE represents a SNDCP application throughput measured in Bytes/s.
    /// </summary>
    public sealed partial class SndcpThroughputUplink : 
        InformationElement<SndcpThroughputUplink, Throughput>
    {
        #region InformationElement<T> Members

        /// <summary>
        /// Checks if info element value is valid for use.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>True if value is valid.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && this.Value.IsValid;
        }

        /// <summary>
        /// Creates a double representation of the info element.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>Double value.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToDouble(unit) : null;
        }

        /// <summary>
        /// Converts the info element value content to a string representation.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>String representation of value.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(unit);
            }

            return string.Empty;
        }

        #endregion
    }
}
