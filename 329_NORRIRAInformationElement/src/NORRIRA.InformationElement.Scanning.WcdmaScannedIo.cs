namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents a way to transfer the measured Io values in dBm.
    /// This information element contains both the UARFCN and the Primary Scrambling code.
    /// </summary>
    public sealed partial class WcdmaScannedIo : InformationElement<WcdmaScannedIo, IDictionary<int, ReceivedSignalStrength>>
    {
        /// <summary>
        /// Determines whether the specified key for an information element is valid or not.
        /// </summary>
        /// <param name="key">The key.</param>.
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && this.Value.ContainsKey(key);
        }

        /// <summary>
        /// Returns a value as specified by type and/or unit as a double precision value.
        /// Null if type does not apply.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A value as specified by type and/or unit as a double precision value.
        /// Null if type does not apply.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            return !this.IsValid(key, unit) ? (double?)null : this.Value[key].ToDouble(unit);
        }

        /// <summary>
        /// Returns a value as specified by type and/or unit as a string. If the type does not apply the function must return an empty string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A value as specified by type and/or unit as a string. If the type does not apply the function must return an empty string.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return !this.IsValid(key, unit) ? string.Empty : this.Value[key].ToString(unit);
        }
    }
}
