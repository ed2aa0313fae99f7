/*
 * Holds a preamble-time Duration as an information element and gives it out in the requested unit,
 * either as a nullable number or as text. Both readers first check validity for the key and unit.
 */
namespace NORRIRA.InformationElement {
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    
    /// <summary>
    /// Information element implementation
    /// </summary>
    public sealed partial class EpsMacRandomAccessPreambleTime : InformationElement<EpsMacRandomAccessPreambleTime, Duration> {        /// <summary>
        /// See base doc.
        /// </summary>
        public override double? ToDouble(int key, Unit unit) {
            if (IsValid(key, unit) == false) {
                return null;
            }
            // This can still be null when Duration has no value for the requested unit.
            return Value.ToDouble(unit);
        }
        
        /// <summary>
        /// See base doc.
        /// </summary>
        public override string ToString(int key, Unit unit) {
            // An invalid element yields an empty string instead of null.
            if (IsValid(key, unit) == false) {
                return string.Empty;
            }
            return Value.ToString(unit, 1);
        }
    }
}
