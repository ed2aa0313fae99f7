using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The CDMA network average throughput measured on layer RLP in bit/s.
    /// </summary>
    public sealed partial class CdmaRlpUplinkAverageThroughput : InformationElement<CdmaRlpUplinkAverageThroughput, Throughput>
    {
        #region IInformationElement

        /// <summary>
        /// Returns this object as a double object using the provided unit.
        /// </summary>
        /// <param name="unit">The unit to be used.</param>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }

        /// <summary>
        /// Returns the formatted string of the Value property
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            // An invalid element formats as an empty string rather than a number.
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString(unit);
        }
        #endregion
    }
}
