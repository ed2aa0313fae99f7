/*
 * Holds CPU readings as a read-only dictionary keyed by CpuUsageKey and exposes them through the
 * integer-keyed accessors of the information element base class. Each accessor first calls
 * IsKeyValid, which requires the element to be in context and the key to be present. As a result,
 * an out-of-context element or an unknown key yields null, an empty string, false or no keys
 * instead of throwing. ToContract hands the contract a clone delegate that re-keys the dictionary
 * by Int32 for transport.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CpuUsage : InformationElement<CpuUsage, IReadOnlyDictionary<CpuUsageKey, Double>>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            if (!this.IsKeyValid(key))
            {
                return null;
            }

            // The integer key is cast back to the enum for the lookup, which the IsKeyValid check
            // above keeps from throwing; unit is not used, so values come back as stored.
            return this.Value[(CpuUsageKey)key];
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!this.IsKeyValid(key))
            {
                return String.Empty;
            }

            // F2 with the invariant culture always gives two decimals and a dot separator, so 7.5
            // becomes "7.50" whatever the machine's locale.
            return this.Value[(CpuUsageKey)key].ToString("F2", CultureInfo.InvariantCulture);
        }

        public override Boolean IsValid(Int32 key, Unit unit)
        {
            return this.IsKeyValid(key);
        }

        public override Boolean IsKeyValid(Int32 key)
        {
            return this.InContext && this.Value.ContainsKey((CpuUsageKey)key);
        }

        public override IEnumerable<Int32> PossibleKeys
        {
            get
            {
                if (!this.InContext)
                {
                    // An empty collection rather than null lets callers enumerate without a null
                    // check.
                    return new Collection<Int32>();
                }

                return this.Value.Keys.Cast<Int32>().AsEnumerable();
            }
        }

        protected override InformationElementContract ToContract()
        {
            // The clone method is passed as a delegate, so the contract receives an Int32-keyed
            // copy rather than the enum-keyed dictionary itself.
            return new InformationElementContract<IDictionary<Int32, Double>>(this, this.Clone);
        }

        private IDictionary<Int32, Double> Clone()
        {
            // Builds a new dictionary with each enum key cast to Int32 and wraps it in a read-only
            // view.
            return this.Value.ToDictionary(kvp => (Int32)kvp.Key, kvp => kvp.Value).AsReadOnly();
        }

        // ReSharper disable once UnusedMember.Local
        private static IReadOnlyDictionary<CpuUsageKey, Double> Clone(IEnumerable<KeyValuePair<CpuUsageKey, Double>> values)
        {
            return values.ToDictionary(kvp => kvp.Key, kvp => kvp.Value).AsReadOnly();
        }
    }
}
