using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A single downlink timeslot count. The key is only used in the validity check.
    /// </summary>
    public sealed partial class TdscdmaTimeslotCountDownlink : InformationElement<TdscdmaTimeslotCountDownlink, Int32>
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
        /// The <see cref="Nullable{Int32}"/>.
        /// </returns>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Returns the one stored value for any key that IsValid accepts. Otherwise it returns
            // an empty nullable, which is null.
            return ((NORRIRA.Domain.Refinement.InformationElement)this).IsValid(key, unit) ? new Int32?(base.Value) : new Int32?();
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
            Int32? val = this.ToInt32(key, unit);

            if (!val.HasValue)
            {
                return String.Empty;
            }

            // Uses the invariant culture, so the text does not depend on the machine's locale.
            return base.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
