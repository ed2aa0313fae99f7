/*
 * Holds TD-SCDMA neighbor timeslot ISCP readings as a dictionary from an integer key to a
 * ReceivedSignalCodePower. The key is computed by TdscdmaNeighborTimeslotIscpDescriptor from a
 * neighbor set index and a timeslot index. Every accessor first checks InContext and then looks
 * the key up in that dictionary. It returns false, null or an empty string when the element is out
 * of context, the key is absent or the stored reading is null. ToContract and ExtractDictionary
 * flatten the readings to nullable dBm doubles, and AsDictionary rebuilds readings from such a
 * contract.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class TdscdmaNeighborTimeslotIscp : InformationElement<TdscdmaNeighborTimeslotIscp, IDictionary<int, ReceivedSignalCodePower>>
    {
        /// <summary>
        /// Counts leading neighbor sets by trying set numbers 1 through 32 in order. A set counts
        /// if its key for timeslot 0 or timeslot 1 passes both the base key check and the
        /// dictionary lookup. The scan stops at the first set with neither, so with data for sets
        /// 1, 2 and 4 the result is 2.
        /// </summary>
        public int NeighborSetCount
        {
            get
            {
                var neighborSetCount = 0;

                for (var descriptorNeighborSetIndex = 0; descriptorNeighborSetIndex < 32; descriptorNeighborSetIndex++)
                {
                    var firstTimeslotKey = TdscdmaNeighborTimeslotIscpDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { descriptorNeighborSetIndex + 1, 0 });
                    var key = TdscdmaNeighborTimeslotIscpDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { descriptorNeighborSetIndex + 1, 1 });

                    if (base.IsKeyValid(firstTimeslotKey) && IsKeyInRange(firstTimeslotKey))
                    {
                        neighborSetCount++;
                    }
                    else if (base.IsKeyValid(key) && IsKeyInRange(key))
                    {
                        neighborSetCount++;
                    }
                    else
                    {
                        break;
                    }
                }

                return neighborSetCount;
            }
        }

        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context, an empty collection is returned instead of reading Value.
                return InContext ? this.Value.Keys : new System.Collections.ObjectModel.Collection<int>();
            }
        }

        public override bool IsKeyValid(int key)
        {
            // Overload is needed due to the null/default value
            if (!InContext)
            {
                return false;
            }

            return IsKeyInRange(key);
        }

        public override bool IsValid(int key, Unit unit)
        {
            if (!IsKeyValid(key))
            {
                return false;
            }

            ReceivedSignalCodePower element;
            // A key that is present still yields false when its stored reading is null or reports
            // IsValid as false.
            return this.Value.TryGetValue(key, out element) ? IsElementValid(element) : false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!InContext)
            {
                return null;
            }

            ReceivedSignalCodePower element;

            if (!this.Value.TryGetValue(key, out element) || element == null)
            {
                return null;
            }

            return element.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!InContext)
            {
                return string.Empty;
            }

            ReceivedSignalCodePower element;

            if (this.Value.TryGetValue(key, out element) && element != null)
            {
                return element.ToString(unit);
            }

            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double?>>(this, ExtractDictionary);
        }

        private static bool IsElementValid(ReceivedSignalCodePower receivedSignalCodePower)
        {
            return receivedSignalCodePower == null ? false : receivedSignalCodePower.IsValid;
        }

        private bool IsKeyInRange(int key)
        {
            return this.Value.ContainsKey(key);
        }

        private static IDictionary<int, ReceivedSignalCodePower> AsDictionary(
            InformationElementContract<IDictionary<int, double?>> contract)
        {
            var dictionary = new Dictionary<int, ReceivedSignalCodePower>();

            foreach (var kvp in contract.Value)
            {
                // A null double becomes ReceivedSignalCodePower.InvalidValue rather than a null
                // entry, and present values are read as dBm.
                dictionary.Add(kvp.Key, kvp.Value.HasValue ? new ReceivedSignalCodePower(kvp.Value.Value, Unit.dBm) : ReceivedSignalCodePower.InvalidValue);
            }

            return dictionary;
        }

        private IDictionary<int, double?> ExtractDictionary()
        {
            var dictionary = new Dictionary<int, double?>();

            foreach (var kvp in this.Value)
            {
                // Readings are converted to dBm, the same unit AsDictionary assumes when reading a
                // contract back; null readings stay null.
                dictionary.Add(kvp.Key, kvp.Value == null ? null : kvp.Value.ToDouble(Unit.dBm));
            }

            return dictionary;
        }
    }
}
