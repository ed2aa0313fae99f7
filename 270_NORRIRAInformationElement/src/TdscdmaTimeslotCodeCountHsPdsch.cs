using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// HS-PDSCH code counts held as a list, and the key is an index into it.
    /// </summary>
    public sealed partial class TdscdmaTimeslotCodeCountHsPdsch : InformationElement<TdscdmaTimeslotCodeCountHsPdsch, ReadOnlyCollection<Int32>>
    {
        /// <summary>
        /// Determine key validity.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool IsKeyValid(Int32 key)
        {
            // The base rules run first. This method only adds the upper bound.
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // Keeps Value[key] inside the list. Example: with four entries, keys 0 to 3 pass and
            // key 4 fails.
            return key < base.Value.Count;
        }
        

        /// <summary>
        /// To Integer.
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
            // Gives null instead of throwing when IsValid rejects the key or the unit.
            return ((NORRIRA.Domain.Refinement.InformationElement) this).IsValid(key, unit) ? base.Value[key] : (Int32?) null;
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
            if (value.HasValue)
            {
                // Uses the invariant culture, so the text does not depend on the machine's locale.
                return base.Value[key].ToString(CultureInfo.InvariantCulture);
            }

            // An empty string stands for "no value" here.
            return String.Empty;
        }
    }
}
