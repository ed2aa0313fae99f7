/*
 * Holds a dictionary from scanned key to integer cell identity and answers per-key queries only
 * while the element is in context. Every lookup first checks InContext, so an out-of-context
 * element reports no keys, no valid entries, a null number and an empty string. IsValid needs the
 * key to be present and its stored value to fall within 0 to 503. ToContract passes the dictionary
 * to the contract through a lambda, so Value is read only when the contract asks for it.
 */
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsScannedCellIdentity : InformationElement<EpsScannedCellIdentity, IDictionary<int, int>>
    {
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context, Value is not read at all; a new empty collection is returned so
                // callers can enumerate without a null check.
                return InContext ? Value.Keys : new System.Collections.ObjectModel.Collection<int>();
            }
        }

        public override bool IsKeyValid(int key)
        {
            if (InContext)
            {
                return IsKeyInRange(key);
            }

            return false;
        }

        public override bool IsValid(int key, Unit unit)
        {
            int cellId;

            // The order of these checks matters: the key must be in context and present before the
            // lookup, and the range test runs only on a found value. For example, a stored 504
            // fails and a stored 503 passes.
            return IsKeyValid(key)
                && Value.TryGetValue(key, out cellId)
                && IsElementValid(cellId);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int scannedCellIdentity;

            if (InContext && Value.TryGetValue(key, out scannedCellIdentity))
            {
                return scannedCellIdentity;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            int scannedCellIdentity;

            if (InContext && Value.TryGetValue(key, out scannedCellIdentity))
            {
                return scannedCellIdentity.ToString( CultureInfo.InvariantCulture );
            }

            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, int>>(this, () => Value);
        }

        private static bool IsElementValid(int cellId)
        {
            // The range is inclusive at both ends: -1 fails here, 0 and 503 pass, and 504 fails on
            // the next line.
            if (cellId >= 0)
            {
                return cellId <= 503;
            }

            return false;
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
