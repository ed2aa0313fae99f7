using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// WcdmaScannedTimeOffsetSlotPos adapter.
    /// </summary>
    public sealed partial class
        WcdmaScannedTimeOffsetSlotPos :
        InformationElement<
                 WcdmaScannedTimeOffsetSlotPos,
                 IReadOnlyDictionary<int, short>>
    {
        /// <summary>
        /// Gets the possible keys.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<int>
           PossibleKeys
        {
            get
            {
                return InContext
                           ? Value.Keys
                           : new Collection<int>();
            }
        }

        /// <summary>
        /// Determines if the supplied key is a valid key for this
        /// <see cref="InformationElement"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        public override bool IsKeyValid(int key)
        {
            return InContext
                       ? IsKeyInRange(key)
                       : false;
        }

        /// <summary>
        /// Gets the value for the specified key as an integer.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            short value;

            return InContext && Value.TryGetValue(key, out value)
                       ? (int?) value
                       : null;
        }

        /// <summary>
        /// Gets the value for the specified key and Unit as a <see
        /// cref="String"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see cref="String"/> value for the specified key and Unit.
        /// 
        /// An empty <see cref="String"/> is returned if conversion from the Unit
        /// value is not supported by this InformationElement instance.
        /// 
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            short val;
            return InContext && Value.TryGetValue(key, out val)
                ? val.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Determines if the specified key is in range.
        /// </summary>
        /// <param name="key">The key.</param>
        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
