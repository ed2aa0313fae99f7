using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsScannedRsCinr : InformationElement<EpsScannedRsCinr, IDictionary<Int32, Double?>>
    {
        /// <summary>
        /// Out of context an empty collection is returned, so callers can enumerate keys without
        /// reading Value.
        /// </summary>
        public override IEnumerable<Int32> PossibleKeys
        {
            get
            {
                if (InContext)
                {
                    return Value.Keys;
                }
                else
                {
                    return new Collection<Int32>();
                }
            }
        }

        /// <summary>
        /// Only checks that the key exists; a key mapped to null still passes here and is rejected
        /// later by IsValid.
        /// </summary>
        public override Boolean IsKeyValid(Int32 key)
        {
            if (InContext)
            {
                return IsKeyInRange(key);
            }

            return false;
        }

        public override Boolean IsValid(Int32 key, DataModel.Unit unit)
        {
            if (IsKeyValid(key) && Value.TryGetValue(key, out Double? cinr))
            {
                return IsElementValid(cinr);
            }

            return false;
        }

        /// <summary>
        /// IsValid is not consulted, so a key stored with null returns null, the same as a missing
        /// key.
        /// </summary>
        public override Double? ToDouble(Int32 key, DataModel.Unit unit)
        {
            if (InContext && Value.TryGetValue(key, out Double? cinr))
            {
                return cinr;
            }

            return null;
        }

        public override String ToString(Int32 key, DataModel.Unit unit)
        {
            // The invariant culture keeps the decimal point fixed, so 12.5 is rendered as "12.5"
            // whatever the current locale.
            if (InContext && Value.TryGetValue(key, out Double? cinr) && cinr.HasValue)
            {
                return cinr.Value.ToString(CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The delegate reads Value at the moment the contract invokes it.
            return new InformationElementContract<IDictionary<Int32, Double?>>(this, () => Value);
        }

        private static Boolean IsElementValid(Double? cinr)
        {
            return cinr.HasValue;
        }

        private Boolean IsKeyInRange(Int32 key)
        {
            return Value.ContainsKey(key);
        }
    }
}
