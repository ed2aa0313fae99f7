// Written: the CDMA RLP erasure rate (element, descriptor, composer base) that 311 RefinementShared and 352 Qualcomm
// compose and that stood nowhere; made as its neighbour CdmaRlpTxFramesRetransmissionRate (a percentage) with the names
// changed. Guess: the same categories and radio technologies as that neighbour.
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The share of received RLP frames that were erasures, in percent.
    /// </summary>
    public sealed partial class CdmaRlpErasureRate : InformationElement<CdmaRlpErasureRate, PercentageValue>
    {
        /// <summary>
        /// Returns this object as a double object using the provided unit.
        /// </summary>
        /// <param name="unit">The unit to be used.</param>
        /// <returns>This object as a double object using the provided unit.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Validity depends on both key and unit here. An invalid request returns null before
            // Value is touched.
            if (!this.IsValid(key, unit))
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
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }
}
