namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents a preliminary scaned finger as a delay spread.
    /// </summary>
    public sealed partial class WcdmaScannedDelaySpread : InformationElement<WcdmaScannedDelaySpread, IDictionary<int, int>>
    {
        /// <summary>
        /// Determines whether the specified key for an information element is valid or not.
        /// </summary>
        /// <param name="key">The key.</param>.
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId = "1", Justification = "The key value is constructed from a coordinate with multi-dimensional indices, not used.")]
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && this.Value.ContainsKey(key);
        }

        /// <summary>
        /// Returns a value as specified by type and/or unit as a 32-bit integer.
        /// Null if type does not apply.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A value as specified by type and/or unit as a 32-bit integer.
        /// Null if type does not apply.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? (int?)this.Value[key] : null;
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
            return this.IsValid(key, unit) ? this.Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
