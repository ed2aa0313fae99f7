namespace NORRIRA.InformationElement
{
    using Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using System.Collections.ObjectModel;
    using System.Globalization;
    
    /// <summary>
    /// Neighbor cell identities held in a read-only list. A key is mapped through ConvertKey to a
    /// list index before use.
    /// </summary>
    public sealed partial class EpsNeighborCellIdentity : InformationElement<EpsNeighborCellIdentity, ReadOnlyCollection<int>>
    {
        /// <summary>
        /// Determines if the specified key is valid.
        /// </summary>
        /// <param name="key">The key to validate.</param>      
        /// <returns><c>true</c> if the key is valid; otherwise, <c>false</c>.</returns>
        public override bool IsKeyValid(int key)
        {
            // The base check runs first, so ConvertKey is applied only to keys the base accepts.
            // The converted index must then be below Count.
            return base.IsKeyValid(key)
                   && ConvertKey(key) < Value.Count;
        }

        /// <summary>
        /// Returns the integer value at the specified key.
        /// </summary>
        /// <param name="key">The key to validate.</param>
        /// <param name="unit">The unit to validate against. It must be 'Points'.</param>
        /// <returns>
        /// The element at the specified key. If the element is invalid, <c>null</c> is returned.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The list is indexed only after IsValid accepts the key; otherwise null is returned.
            return IsValid(key, unit) ? Value[ConvertKey(key)] : (int?)null;
        }

        /// <summary>
        /// Returns a string which represents the value at the specified zero-indexed key.
        /// </summary>
        /// <param name="key">The key to validate.</param>
        /// <param name="unit">The unit to validate against. It must be 'Points'.</param>
        /// <returns>The string which represents the value at the specified zero-indexed key; or an empty string if the value was invalid.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                int value = Value[ConvertKey(key)];

                // The invariant culture keeps the text the same whatever the current thread
                // culture is.
                return value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }
    }
}
