/*
 * Exposes a list of EVDO band class bytes, one entry per key, as an integer or as text. IsKeyValid
 * narrows the base key check to positions inside the list.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoBandClass : InformationElement<EvdoBandClass, ReadOnlyCollection<Byte>>
    {
        #region Public Methods

        public override Boolean IsKeyValid(Int32 key)
        {
            var isValid = base.IsKeyValid(key);
            if (!isValid)
            {
                return false;
            }
            else
            {
                return IsKeyInRange(key);
            }
        }

        /// <summary>
        /// The byte at the key is widened to int, so results fall in the range 0 to 255.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit)
                ? new Int32?(Value[key])
                : null;
        }

        public override string ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                Byte val = Value[key];
                // Invariant culture keeps the decimal text the same in every locale.
                return val.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Only the upper bound is checked here. For example, with three bytes, key 3 fails while
        /// keys 0 to 2 pass.
        /// </summary>
        private Boolean IsKeyInRange(Int32 key)
        {
            return key < Value.Count;
        }

        #endregion
    }
}
