using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
   
    /// <summary>
    /// Information element class
    /// </summary>
    public sealed partial class EpsEmmSubstate : InformationElement<EpsEmmSubstate, string>
    {
        /// <summary>
        /// Converts the value to string.
        /// </summary>
        /// <param name="key">Index of value.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>String representation.</returns>
        public override string ToString(int key, Unit unit)
        {

            // Returns the stored text unchanged. An invalid element gives an empty string, which
            // cannot be told apart from a valid empty substate.
            if (this.IsValid(key, unit))
            {
                return Value;
            }
            else
            {
                return string.Empty;
            }
        }
     }
}
