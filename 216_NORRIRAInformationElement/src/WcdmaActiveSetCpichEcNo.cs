using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents the WcdmaActiveSetCpichEcNo information element.
    /// </summary>
    public sealed partial class WcdmaActiveSetCpichEcNo : InformationElement<WcdmaActiveSetCpichEcNo, ReadOnlyCollection<EcNo>>
    {
        /// <summary>
        /// Returns if the specified key is valid.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public override bool IsKeyValid(int key)
        {
            // The range check must come before Value is indexed, so that an out-of-range key
            // returns false instead of throwing.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
        }

        /// <summary>
        /// Returns the measurement value for the specified key and unit as a double. If the key 
        /// or unit is not valid or having data for any other reason then <see langword="null"/> is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToDouble(unit) : null;
        }

        /// <summary>
        /// Returns the string representation of the measurement value for the specified key and unit. 
        /// If the key or unit is not valid or having data for any other reason then <see cref="String.Empty"/> is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(unit) : String.Empty;
        }

        /// <summary>
        /// Returns the EcNo value for the specified key. If the key is not valid then
        /// <see cref="EcNo.InvalidValue"/> is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public EcNo ToEcNo(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)] : EcNo.InvalidValue;
        }

        /// <summary>
        /// The contract carries the values as a double?[] in ChipCount units, which matches the
        /// contract type declared on the descriptor.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, ExtractArray);
        }

        private static bool IsElementValid(EcNo item)
        {
            return item.IsValid;
        }

        /// <summary>
        /// Entries are rebuilt in their original order, and a null entry becomes EcNo.InvalidValue
        /// so later positions don't shift. For example, {-5.0, null} becomes [EcNo(-5.0,
        /// ChipCount), InvalidValue]. An out-of-context contract yields null, not an empty
        /// collection.
        /// </summary>
        private static ReadOnlyCollection<EcNo> AsReadOnlyCollection(InformationElementContract<double?[]> ecnoValues)
        {
            if (ecnoValues.InContext)
            {
                var list = new List<EcNo>();
                foreach (var ecno in ecnoValues.Value)
                {
                    list.Add(ecno.HasValue ? new EcNo(ecno.Value, Unit.ChipCount) : EcNo.InvalidValue);
                }
                return list.AsReadOnly();
            }
            return null;
        }

        private bool IsKeyInRange(int key)
        {
            // Keys below 1 are rejected without calling ConvertKey. Any other key must convert to
            // an index below Value.Count.
            if (key >= 1)
            {
                return ConvertKey(key) < Value.Count;
            }
            return false;
        }

        /// <summary>
        /// Produces one entry per element, in the same order as Value, each read in ChipCount units
        /// to match AsReadOnlyCollection.
        /// </summary>
        private double?[] ExtractArray()
        {
            var result = new double?[Value.Count];
            var i = 0;
            foreach (var ecno in Value)
            {
                result[i++] = ecno.ToDouble(Unit.ChipCount);
            }
            return result;
        }
    }
}
