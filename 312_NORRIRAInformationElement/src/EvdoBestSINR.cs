/*
 * Exposes a read-only list of doubles by index, and formats text with two decimals, so 3.14159
 * reads "3.14".
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoBestSINR :
        InformationElement<EvdoBestSINR, ReadOnlyCollection<double>>
    {
        /// <summary>
        /// The range check runs only after the base check passes, and it rejects any key at or
        /// beyond the list's count.
        /// </summary>
        public override bool IsKeyValid(int key) => base.IsKeyValid(key) && IsKeyInRange(key);

        public override double? ToDouble(int key, Unit unit) =>
            IsValid(key, unit) ? Value[key] : (double?) null;

        public override string ToString(int key, Unit unit) =>
            IsValid(key, unit) ? Value[key].ToString("F2", CultureInfo.InvariantCulture) : string.Empty;

        private bool IsKeyInRange(int key) => key < Value.Count;
    }
}
