/*
 * Exposes a scanned SSCH EcIo measurement, stored as a dictionary from a flattened key to EcIo. It
 * gives per-key validity checks and unit-converted reads as a double or a string.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedSschEcIo : InformationElement<WcdmaScannedSschEcIo, IDictionary<int, EcIo>>
    {
        /// <summary>
        /// The &amp;&amp; short-circuits, so the dictionary is only checked once the base check
        /// passes. A key that is missing from the dictionary counts as invalid.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key)
                && Value.ContainsKey(key);
        }

        /// <summary>
        /// An invalid key or unit gives null; otherwise the EcIo converts itself to the unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value[key].ToDouble(unit);
            }

            return null;
        }

        /// <summary>
        /// An invalid key or unit gives an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value[key].ToString(unit);
            }

            return string.Empty;
        }
    }
}
