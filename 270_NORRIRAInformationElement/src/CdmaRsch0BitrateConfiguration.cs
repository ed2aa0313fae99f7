using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The physical layer transmit data rate in bit/s (r)
    /// </summary>
    public sealed partial class CdmaRsch0BitrateConfiguration : InformationElement<CdmaRsch0BitrateConfiguration, Throughput>
    {
        /// <summary>
        /// Returns this object as a double object using the provided unit.
        /// </summary>
        /// <param name="unit">The unit to be used.</param>
        /// <returns>This object as a double object using the provided unit.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // key is ignored, and validity depends only on the element itself.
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
            // An invalid element formats as an empty string.
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString(unit);
        }
    }
}
