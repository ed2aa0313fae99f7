using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
   
    /// <summary>
    /// Information element class
    /// </summary>
    public sealed partial class EpsSmStateAggregated : InformationElement<EpsSmStateAggregated, EpsSmStateValue>
    {
        /// <summary>
        /// Converts the value to string.
        /// </summary>
        /// <param name="key">Index of value.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>String representation.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Validity is checked for the given key and unit. The text comes from StringValue, and
            // an invalid element gives an empty string.
            if (this.IsValid(key, unit))
            {
                return Value.StringValue();
            }
            else
            {
                return string.Empty;
            }
        }
     }
}
