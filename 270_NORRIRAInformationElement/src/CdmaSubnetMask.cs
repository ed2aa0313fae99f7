/*
 * Exposes a byte CdmaSubnetMask as a nullable int and as invariant-culture text. It returns null
 * or an empty string when IsValid() is false.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    public sealed partial class CdmaSubnetMask : InformationElement<CdmaSubnetMask, byte>
    {
        /// <summary>
        /// Key and unit are unused; a value of 24 comes back as 24.
        /// </summary>
        public override Int32? ToInt32(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            return this.IsValid() ? (Int32?)this.Value : null;
        }

        public override String ToString(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
