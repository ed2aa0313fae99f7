using System.Globalization;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement class for the EVDO active set drop timer expired values.
    /// </summary>
    public sealed partial class EvdoActiveSetDropTimerExpired : InformationElement<EvdoActiveSetDropTimerExpired, ReadOnlyCollection<byte>>
    {
        #region InformationElement<EvdoActiveSetDropTimerExpired> Members

        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && key < Value.Count;
        }

        /// <summary>
        /// Returns the value at the given index as an Int32. If there is no
        /// value at the given key, this function returns null.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? (Int32?)Value[key] : null;
        }

        /// <summary>
        /// Returns the value at the given index as a String. If there is no
        /// value at the given key, this function returns an empty String.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
