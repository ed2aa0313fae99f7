using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The physical layer transmit frame length in bit.
    /// </summary>
    public sealed partial class CdmaRsch0FrameLength : InformationElement<CdmaRsch0FrameLength, DataSize>
    {
        /// <summary>
        /// Returns this object as a double object using the provided unit.
        /// </summary>
        /// <param name="unit">The unit to be used.</param>
        /// <returns>This object as a double object using the provided unit.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // key is ignored. Only the element's own validity decides between null and a number in
            // the requested unit.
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
            // An invalid element gives an empty string.
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString(unit);
        }
    }
}
