using System;
using System.Globalization;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EvdoAccessAttemptDuration
    /// </summary>
    public sealed partial class EvdoAccessAttemptDuration : InformationElement<EvdoAccessAttemptDuration, int>
    {
        /// <summary>
        /// To the int32.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.Nullable{System.Int32}.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // Validity uses only the parameterless IsValid. Key and unit are ignored, so every key
            // and unit gets the same answer.
            return base.IsValid() ? new int?(base.Value) : new int?();
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.String.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Gives invariant-culture digits, or an empty string when not valid, again without
            // consulting key or unit.
            return base.IsValid() ? base.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
