using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Holds a list of counts indexed by key. The descriptor labels keys 0 to 3 as CCE-1, CCE-2,
    /// CCE-4 and CCE-8.
    /// </summary>
    public sealed partial class EpsPdcchCceCountAccumulated : InformationElement<EpsPdcchCceCountAccumulated, ReadOnlyCollection<Int32>>
    {
        #region Methods

        /// <summary>
        /// Checks that key is valid
        /// </summary>
        /// <param name="key">key to check</param>
        /// <returns>True if valid, otherwise False</returns>
        public override bool IsKeyValid(int key)
        {
            // The base check runs first, and && skips the range check when the base rejects the
            // key.
            return base.IsKeyValid(key) && IsKeyInRange(key);
        }

        /// <summary>
        /// Converts the InformationElement to an integer value.
        /// </summary>
        /// <param name="key">Specific key value stored in InformationElement.</param>
        /// <param name="unit">Unit value used in order to do the conversion.</param>
        /// <returns>Integer value.</returns>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
                return default(Int32?);

            // Indexing depends on the key having passed the key < Value.Count check.
            return new Nullable<Int32>(Value[key]);
        }

        /// <summary>
        /// Converts the InformationElement to a string using the specified key and Unit.
        /// </summary>
        /// <param name="key">Specific key value stored in InformationElement.</param>
        /// <param name="unit">Unit value used in order to do the conversion.</param>
        /// <returns>Single string.</returns>
        public override string ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            int value = Value[key];
            // Invariant culture keeps the digits independent of the machine's locale settings.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// With fewer entries than the four labelled keys, the higher keys are invalid instead of
        /// indexing past the list. For example, with 2 counts, keys 0 and 1 pass and key 2 fails.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key < Value.Count;
        }

        #endregion
    }
}
