/*
 * Holds a plain double as an information element and returns it as a number or as text.
 */
namespace NORRIRA.InformationElement {
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    
    
    /// <summary>
    /// Information element implementation
    /// </summary>
    public sealed partial class EpsRachMaxPreamblePower : InformationElement<EpsRachMaxPreamblePower, Double>{        /// <summary>
        /// See base doc.
        /// </summary>
        public override double? ToDouble(int key, Unit unit) {
            // Validity is checked without the key or unit, and the unit is not used for
            // conversion, so the stored number comes back as it is.
            if (base.IsValid() == false) {
                return null;
            }
            return new Double?(base.Value);
        }
        
        /// <summary>
        /// See base doc.
        /// </summary>
        public override string ToString(int key, Unit unit) {
            if (base.IsValid() == false) {
                return string.Empty;
            }
            // The invariant culture keeps the decimal separator the same on every machine locale.
            return base.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
