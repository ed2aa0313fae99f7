/*
 * Exposes a scanned PSCH EcIo measurement, stored as a dictionary from a flattened key to EcIo. It
 * answers per-key validity checks and returns values converted to a requested unit, as a double or
 * as a string.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedPschEcIo : InformationElement<WcdmaScannedPschEcIo, IDictionary<int, EcIo>>
    {
        /// <summary>
        /// A key counts as valid only when the base check passes and the dictionary holds an entry
        /// for it, so coordinates that were never scanned read as invalid.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                return Value.ContainsKey(key);
            }

            return false;
        }

        /// <summary>
        /// An invalid key or unit gives null; otherwise the stored EcIo converts itself to the
        /// unit.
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
        /// An invalid key or unit gives an empty string rather than null.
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
