using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Reflects a WCDMA scanned time offset information element.
    /// </summary>
    public sealed partial class WcdmaScannedTimeOffset :
        InformationElement<WcdmaScannedTimeOffset, IDictionary<int, int>>
    {
        /// <summary>
        /// Determines if the supplied key is a valid key for this
        /// <see cref="InformationElement"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            return Value.ContainsKey(key);
        }

        /// <summary>
        /// Gets the value for the specified key as an integer.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value[key];
        }

        /// <summary>
        /// Gets the value for the specified key as a string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ?
                 this.Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
