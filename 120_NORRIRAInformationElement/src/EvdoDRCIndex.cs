/*
 * Exposes a list of EVDO DRC index bytes by position, returning each one as an int or as
 * invariant-culture text. Keys that the checks reject yield null or an empty string.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// DRC index information element
    /// </summary>
    public sealed partial class EvdoDRCIndex : InformationElement<EvdoDRCIndex, ReadOnlyCollection<Byte>>
    {
        #region Public Methods

        /// <summary>
        /// Both the base check and the list bound must pass. For example, with two bytes, key 2
        /// fails even if the base check accepts it.
        /// </summary>
        public override Boolean IsKeyValid(Int32 key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(key);
        }

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return IsValid(key, unit)
                ? new Int32?(Value[key])
                : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                Byte val = Value[key];
                // Invariant culture keeps the decimal text the same in every locale, so the byte 7
                // gives "7".
                return val.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return String.Empty;
            }
        }

        private Boolean IsKeyInRange(Int32 key)
        {
            return key < Value.Count;
        }

        #endregion
    }
}
