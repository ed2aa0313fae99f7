/*
 * Stores the signal strengths from a GSM scan in a read-only list. Unlike the two code elements,
 * it splits its checks: IsKeyValid only checks the key against the list size, and IsValid adds the
 * element's own validity. Reads index the list with the raw key and pass the requested unit to the
 * element. The contract stores each strength in decibels, with null marking an invalid entry.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class GsmScannedSignalStrength : InformationElement<GsmScannedSignalStrength, ReadOnlyCollection<GsmSignalStrength>>
    {
        public override bool IsValid(int key, Unit unit) =>
            base.IsValid(key, unit) ? base.Value[key].IsValid : false;

        public override bool IsKeyValid(int key) =>
            base.IsKeyValid(key) && key < base.Value.Count;

        public override int? ToInt32(int key, Unit unit) =>
            IsValid(key, unit) ? base.Value[key].ToInt16(unit) : default(int?);

        public override string ToString(int key, Unit unit) =>
            !IsValid(key, unit) ? string.Empty : base.Value[key].ToString(unit);

        protected override InformationElementContract ToContract() =>
            new InformationElementContract<short?[]>(this, this.ExtractArray);

        /// <summary>
        /// A null value becomes GsmSignalStrength.InvalidValue, and any other value is passed to
        /// the constructor unchanged.
        /// </summary>
        private static ReadOnlyCollection<GsmSignalStrength> AsReadOnlyCollection(InformationElementContract<short?[]> contract)
        {
            var list = contract.Value.Select( (value) => {
                if (!value.HasValue) {
                    return GsmSignalStrength.InvalidValue;
                }
                return new GsmSignalStrength(value.Value);
            }).ToList();

            return list.AsReadOnly();
        }

        private short?[] ExtractArray()
        {
            // Always writes decibels, whatever unit callers use when they read values.
            return this.Value.Select( (value) => value.ToInt16(Unit.Decibel) ).ToArray();
        }
    }
}
