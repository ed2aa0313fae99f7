/*
 * Exposes the EPS UE category byte as a nullable integer and as invariant-culture text. Both call
 * IsValid() without the key and unit, and return null or an empty string when it fails.
 */
using System;
using System.Globalization;
using Int32 = System.Int32;
using String = System.String;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    ///     Information element EPS UeCategory
    /// </summary>
    public sealed partial class EpsUeCategory :
        InformationElement<EpsUeCategory,byte>
    {
        /// <inheritdoc select="summary" />
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // The byte widens to an int with no loss.
            return IsValid() ? (Int32?)Value : null;
        }
        /// <inheritdoc select="summary" />
        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
