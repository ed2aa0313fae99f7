using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedScramblingCodeGroup : InformationElement<WcdmaScannedScramblingCodeGroup, IReadOnlyDictionary<Int32, Byte>>
    {
        #region IInformationElement<IReadOnlyDictionary<Int32,Byte>> Members

        /// <summary>
        /// Returns whether the provided key (coordinate) is valid in the current instance.
        /// </summary>
        public override Boolean IsKeyValid(Int32 key)
        {
            if (!InContext)
            {
                return false;
            }
            return this.IsKeyInRange(key);
        }

        /// <summary>
        /// Gets a list of all the potential keys in the current scan group.
        /// </summary>
        public override IEnumerable<Int32> PossibleKeys
        {
            get
            {
                if (!InContext)
                {
                    return new Collection<Int32>();
                }
                return Value.Keys;
            }
        }

        /// <summary>
        /// Converts the value stored in the scan group to a nullable Int32
        /// for the specified multidimensional coordinate key, in the specified unit.
        /// </summary>
        /// <param name="key">The multidimensional coordinate key to return a value for.</param>
        /// <param name="unit">The unit to convert the result to.</param>
        public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
        {
            if (!this.InContext)
            {
                return new Nullable<Int32>();
            }

            Byte scanValue;

            if (!Value.TryGetValue(key, out scanValue))
            {
                return new Nullable<Int32>();
            }
            return scanValue;
        }

        /// <summary>
        /// Retrieves the value stored in the scan group as a string
        /// for the specified multidimensional coordinate key, in the specified unit.
        /// </summary>
        /// <param name="key">The multidimensional coordinate key to return a string for.</param>
        /// <param name="unit">The unit to convert the result to.</param>
        public override String ToString(Int32 key, Unit unit)
        {
            Byte scanValue;
            if (!this.InContext || !Value.TryGetValue(key, out scanValue))
            {
                return String.Empty;
            }
            return scanValue.ToString(CultureInfo.InvariantCulture);
        }

        #endregion IInformationElement<IReadOnlyDictionary<Int32,Byte>> Members

        /// <summary>
        /// Tests whether the given key is actually in range.
        /// </summary>
        private Boolean IsKeyInRange(Int32 key)
        {
            return this.Value.ContainsKey(key);
        }
    }
}
