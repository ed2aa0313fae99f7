using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement class for the EVDO active set MAC indexes.
    /// </summary>
    public sealed partial class EvdoActiveSetMacIndex : InformationElement<EvdoActiveSetMacIndex, ReadOnlyCollection<byte>>
    {
        #region InformationElement<MacIndex> Members

        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && key < Value.Count;
        }

        /// <summary>
        /// Returns the value at the given index as a Int32. If there is no
        /// value at the given key, this function returns null. 
        /// </summary>
        /// <remarks>
        /// Implemented for GridView Binding.
        /// </remarks>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is how this function was implemented 2/10/2012.")]
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? (Int32?)Value[key] : null;
        }

        /// <summary>
        /// Returns the value at the given index as a String. If there is no
        /// value at the given key, this function returns an empty String.
        /// </summary>
        /// <remarks>
        /// Implemented for GridView Binding.
        /// </remarks>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is how this function was implemented 2/10/2012.")]
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
