using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A single uplink timeslot count. The key is only used in the validity check.
    /// </summary>
    public sealed partial class TdscdmaTimeslotCountUplink : InformationElement<TdscdmaTimeslotCountUplink, Int32>
    {
        /// <summary>
        ///     To integer.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="Nullable"/>.
        /// </returns>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Returns the one stored value for any key that IsValid accepts, and null otherwise.
            return ((NORRIRA.Domain.Refinement.InformationElement) this).IsValid(key, unit) ? new Int32?(base.Value) : new Int32?();
        }

        /// <summary>
        /// To string.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString(Int32 key, Unit unit)
        {
            var value = this.ToInt32(key, unit);
            // When the key or unit is rejected, Nullable.ToString gives an empty string, the same
            // result as the downlink element.
            return value.ToString();
        }
    }
}
