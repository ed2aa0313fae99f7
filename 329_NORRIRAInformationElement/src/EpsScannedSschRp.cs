using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsScannedSschRp : InformationElement<EpsScannedSschRp, IDictionary<int, ReceivedSignalStrength>>
    {
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                return InContext ? Value.Keys : new System.Collections.ObjectModel.Collection<int>();
            }
        }

        public override bool IsKeyValid(int key)
        {
            return InContext && IsKeyInRange(key);
        }

        public override bool IsValid(int key, Unit unit)
        {
            ReceivedSignalStrength result;

            // Short-circuiting ensures the lookup runs only for an in-context, present key, and
            // the validity check only on a found value.
            return IsKeyValid(key) && Value.TryGetValue(key, out result) && IsElementValid(result);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (InContext && Value.TryGetValue(key, out ReceivedSignalStrength result))
            {
                // The conversion is done by ReceivedSignalStrength in the requested unit, not by
                // this class.
                return result.ToDouble(unit);
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (InContext && Value.TryGetValue(key, out ReceivedSignalStrength result))
            {
                return result.ToString(unit);
            }

            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The method group defers the dBm conversion until the contract calls it.
            return new InformationElementContract<IDictionary<int, double?>>(this, ExtractDictionary);
        }

        private static bool IsElementValid(ReceivedSignalStrength rssi)
        {
            return rssi != null && rssi.IsValid;
        }

        private static Dictionary<int, ReceivedSignalStrength> AsDictionary(
            InformationElementContract<IDictionary<int, double?>> contract)
        {
            var instance = new Dictionary<int, ReceivedSignalStrength>();

            // An out-of-context contract yields an empty dictionary, and its Value is never read.
            if (contract.InContext)
            {
                foreach (var p in contract.Value)
                {
                    // A null value becomes ReceivedSignalStrength.InvalidValue, so the key is kept
                    // but IsElementValid decides from that object. A value of -85.0 becomes a
                    // strength of -85 dBm.
                    instance.Add(p.Key, p.Value == null ? ReceivedSignalStrength.InvalidValue : new ReceivedSignalStrength(p.Value.Value, Unit.Dbm));
                }
            }

            return instance;
        }

        private Dictionary<int, double?> ExtractDictionary()
        {
            var instance = new Dictionary<int, double?>();

            foreach (var p in Value)
            {
                // A null entry stays null; any other entry is written in dBm, so -85 dBm
                // round-trips through AsDictionary as -85.0.
                instance.Add(p.Key, p.Value == null ? null : p.Value.ToDouble(Unit.Dbm));
            }

            return instance;
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
