using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaMonitoredNeighborCpichEcNo : InformationElement<WcdmaMonitoredNeighborCpichEcNo, ReadOnlyCollection<EcNo>>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(unit) : string.Empty;
        }

        public override bool IsKeyValid(int key)
        {
            // && short-circuits, so the list is indexed only after the key is shown to be in
            // range.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(
                Value[ConvertKey(key)]);
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, ExtractArray);
        }

        private double?[] ExtractArray()
        {
            // Order is kept, so array slot i matches list entry i.
            return Value.Select(value => value.ToDouble(Unit.DeciBel)).ToArray();
        }

        private static ReadOnlyCollection<EcNo> AsReadOnlyCollection(InformationElementContract<double?[]> contract)
        {
            // Null slots become EcNo.InvalidValue rather than being dropped, which keeps the
            // positions aligned with the neighbour order.
            return contract.Value.Select(value => value.HasValue
                                                      ? new EcNo(value.Value, Unit.DeciBel)
                                                      : EcNo.InvalidValue)
                .ToList().AsReadOnly();
        }

        private bool IsKeyInRange(int key)
        {
            // Valid keys run from 1 to Count. For Count = 3, keys 1, 2 and 3 pass, while 0 and 4
            // fail.
            return key > 0 && key <= Value.Count;
        }

        private static bool IsElementValid(EcNo value)
        {
            // The null check comes first, so IsValid is never called on a null entry.
            return value != null && value.IsValid;
        }
    }
}
