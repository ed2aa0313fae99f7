/*
 * Exposes an uplink frequency element as a number or as text in a requested unit, and leaves the
 * conversion to the Frequency value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsServingCellUplinkFrequency : InformationElement<EpsServingCellUplinkFrequency, Frequency>
    {
        #region Public Methods

        /// <summary>
        /// Returns null, and ToString below returns an empty string, whenever IsValid rejects the
        /// key and unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return this.IsValid(key, unit)
                ? this.Value.ToDouble(unit)
                : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit)
                ? this.Value.ToString(unit)
                : string.Empty;
        }

        #endregion
    }
}
