namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using System.Linq;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Evdo active set drop timer information element.
    /// </summary>
    public sealed partial class EvdoActiveSetDropTimerActive : InformationElement<EvdoActiveSetDropTimerActive, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// Check if the key is valid.
        /// </summary>
        /// <param name="key">The key of value being checked.</param>
        /// <returns>True when key is valid.</returns>
        public override bool IsKeyValid(int key)
        {
            /* Check it's within range. */
            return base.IsKeyValid(key) && (key < Value.Count);
        }

        /// <summary>
        /// Convert to Int32.
        /// </summary>
        /// <param name="key">Key to the value that to be applied to conversion.</param>
        /// <param name="unit">Unit which the value to be converted.</param>
        /// <returns>The converted value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            /* Check if the conversion is valid. */
            if (!IsValid(key, unit))
            {
                // Null, not an exception, for an invalid key or unit.
                return null;
            }

            // The byte widens to Int32 without loss, so results lie in 0 to 255. The key indexes
            // Value directly and relies on the IsKeyValid bound of key < Value.Count.
            return (Int32)Value[key];
        }

        /// <summary>
        /// Convert the value of the information element to string. 
        /// </summary>
        /// <param name="key">The key to the sub-value that will be categorized in converted string.</param>
        /// <param name="unit">The unit that the value will be in the converted string.</param>
        /// <returns>Value in string if conversion is successful, String.Empty if not.</returns>
        public override string ToString(int key, Unit unit)
        {
            /* Check if the conversion is valid. */
            if (IsValid(key, unit))
            {
                // Invariant culture keeps the digits independent of the thread culture, e.g. 12
                // gives "12".
                return Value[key].ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // Empty rather than null for an invalid key or unit.
            return string.Empty;
        }
    }
}
