using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Element holding a list of spreading factors. Unlike the single-byte elements, the key here
    /// is an index into that list.
    /// </summary>
    public sealed partial class TdscdmaPrachSpreadingFactor : InformationElement<TdscdmaPrachSpreadingFactor, ReadOnlyCollection<int>>
    {
        /// <summary>
        /// Returns <see langword="true"/> if the key is a valid key in the information element; otherwise <see langword="false"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        /// <see langword="true"/> if the key is a valid key in the information element; otherwise <see langword="false"/>.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            // Adds an upper bound to the base key test. With three factors, keys 0 to 2 pass and
            // key 3 fails.
            return base.IsKeyValid(key) && IsKeyInRange(key);
        }

        /// <summary>
        /// Converts an information element value to an integer.
        /// </summary>
        /// <param name="key">Specifies the key to be used for the retrieval of the actual integer value. Such key needs not to
        /// be an index. It can be e.g. a <see cref="Unit"/>.</param>
        /// <param name="unit">Specifies the unit in which the result should be expressed.</param>
        /// <returns>
        /// The converted value if the conversion is possible; otherwise <see langword="null"/>.
        /// </returns>
        /// <remarks>
        /// The returned value may not represent the actual value contained in the information element.
        /// <para>
        /// If an application will write a converted value back to the information element, the application
        /// should present the inverse conversion to the users, so that they are aware of any inappropriate
        /// conversions (e.g. representing dBm as an integer).
        /// </para>
        /// </remarks>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            // Indexes Value directly, so the key has to be within the list when this runs. For
            // example, with factors {8, 16}, key 1 gives 16.
            return IsValid(key, unit) ? Value[key] : new Nullable<int>();
        }

        /// <summary>
        /// Converts an information element value to a string using the invariant culture.
        /// </summary>
        /// <param name="key">Specifies the key to be used for the retrieval of the actual integer value. Such key needs not to
        /// be an index. It can be e.g. a <see cref="Unit"/>.</param>
        /// <param name="unit">Specifies the unit in which the result should be expressed.</param>
        /// <returns>
        /// The converted value using the invariant culture if the conversion is possible; 
        /// otherwise <see cref="string.Empty" />.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            // An invalid element or key gives an empty string. Otherwise the factor at that index
            // is formatted in the invariant culture.
            return (!IsValid(key, unit)) ? string.Empty : Value[key].ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads Count without a null check, so Value must be set here. IsKeyValid calls this only
        /// after the base check has passed.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key < Value.Count;
        }
    }
}
