namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Cdma active set SCH quasi-orthogonal function mask ID.
    /// </summary>
    public sealed partial class CdmaActiveSetSchQofMaskIdentity : InformationElement<CdmaActiveSetSchQofMaskIdentity, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// Check the validity of the key.
        /// </summary>
        /// <param name="key">The key to be check.</param>
        /// <returns>Returns true when key is valid, otherwise false.</returns>
        public override bool IsKeyValid(int key)
        {
            /* Check it's within range. */
            return base.IsKeyValid(key) && (key < Value.Count);
        }

        /// <summary>
        /// Convert to Int32.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            /* Check if the conversion is valid. */
            if (!IsValid(key, unit))
            {
                // Null rather than zero, so a caller can tell an invalid key or unit apart from a
                // mask ID of 0.
                return null;
            }

            // Indexes Value directly with key, so this relies on IsKeyValid above rejecting any
            // key at or past Value.Count. The byte widens to Int32 without loss.
            return (Int32)Value[key];
        }

        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <param name="key">Key to the sub-value that will be categorized in converted string.</param>
        /// <param name="unit">The unit that the value will be in the converted string.</param>
        /// <returns>Value in string if conversion is successful, String.Empty if not.</returns>
        public override string ToString(int key, Unit unit)
        {
            /* Check if the conversion is valid. */
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Invariant culture keeps the digits independent of the thread culture, e.g. 3 gives
            // "3".
            return Value[key].ToString(CultureInfo.InvariantCulture);
        }
    }
}
