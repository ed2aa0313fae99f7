using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRachSignature
    /// </summary>
    public sealed partial class EpsRachSignature : InformationElement<EpsRachSignature, byte>
    {
        /// <summary>
        /// To the string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.String.</returns>
        public override string ToString(int key, Unit unit)
        {
            // An invalid key or unit yields an empty string rather than a number.
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // Only a string form is offered here. The descriptor registers no unit or range for
            // this element.
            byte value = base.Value;
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
