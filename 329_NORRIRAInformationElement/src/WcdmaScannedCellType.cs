using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedCellType : InformationElement<WcdmaScannedCellType, IReadOnlyDictionary<int, ScannedChannelTypeValue>>
    {
        /// <summary>
        /// Returns a representation of all possible keys as a convenience method for iteration.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                return InContext ? Value.Keys : new Collection<int>();
            }
        }

        /// <summary>
        /// Indicates if a key is valid
        /// </summary>
        /// <param name="key">Any value as the key</param>
        /// <returns>Returns true if the key is valid</returns>
        public override bool IsKeyValid(int key)
        {
            return InContext && IsKeyInRange(key);
        }

        /// <summary>
        /// Returns the text of the scanned channel type stored under the key.
        /// </summary>
        /// <param name="key">The key used to index the value type</param>
        /// <param name="unit">A unit parameter that tells the value how it should express itself as a string</param>
        /// <returns>A string representation of the value, or an empty string</returns>
        public override string ToString(int key, Unit unit)
        {
            ScannedChannelTypeValue channelType;
            return InContext && Value.TryGetValue(key, out channelType) ? channelType.StringValue() : string.Empty;
        }

        /// <summary>
        /// Checks whether the key is contained in the value.
        /// </summary>
        /// <param name="key">The key to be evaluated</param>
        /// <returns>True if the key is contained, False otherwise</returns>
        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
