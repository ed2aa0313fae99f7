/*
 * Holds the location area codes from one GSM scan as a read-only list, one entry per scanned cell,
 * and converts them to and from an int?[] contract. A key selects an entry by position. IsKeyValid
 * combines the base check, a bounds check and the entry's own validity.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
    public sealed partial class GsmScannedLocationAreaCode :
        InformationElement<GsmScannedLocationAreaCode, ReadOnlyCollection<LocationAreaCode>>
    {
        public override bool IsKeyValid(int key)
        {
            // The && chain short-circuits, so with three codes a key of 3 fails IsKeyInRange and
            // Value is never indexed.
            return base.IsKeyValid(key)
                   && IsKeyInRange(key)
                   && IsElementValid(Value[ConvertKey(key)]);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToInt32() : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString() : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int?[]>(this, ExtractArray);
        }

        private static bool IsElementValid(LocationAreaCode lac)
        {
            return lac != null && lac.IsValid;
        }

        private static ReadOnlyCollection<LocationAreaCode> AsReadOnlyCollection(InformationElementContract<int?[]> contract)
        {
            return
                new List<LocationAreaCode>(
                from item in contract.Value
                select item.HasValue ? new LocationAreaCode(item.Value) : LocationAreaCode.InvalidValue).AsReadOnly();
        }

        private int?[] ExtractArray()
        {
            var toReturn = new List<int?>();
            foreach (var lac in Value)
            {
                // This is the reverse mapping, handed to the contract as a delegate, and it
                // produces one entry per code in the same order.
                toReturn.Add(lac.ToInt32());
            }
            return toReturn.ToArray();
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < Value.Count;
        }
    }
}
