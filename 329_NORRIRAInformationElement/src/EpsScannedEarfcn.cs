namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Defines a LTE EARFCN (E-UTRA Absolute Radio Frequency Channel Numbers) scanned.
    /// </summary>
    public sealed partial class EpsScannedEarfcn : InformationElement<EpsScannedEarfcn, ReadOnlyCollection<Earfcn>>
    {
        /// <summary>
        /// Determines whether the specified key is valid index.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        /// True if the specified key valid index; otherwise, false.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            // The base check runs first. The converted key is then bounds-checked before Value is
            // indexed, so an out-of-range key returns false instead of throwing.
            if (!base.IsKeyValid(key) || !IsKeyInRange(ConvertKey(key)))
            {
                return false;
            }

            // A key inside the list can still be invalid when its entry is null or flagged
            // invalid.
            return IsElementValid(Value[ConvertKey(key)]);
        }

        /// <summary>
        /// Gets the <see cref="Int32"/> value associated with the specified key if it exists and of desired unit.
        /// </summary>
        /// <param name="key">The key index.</param>
        /// <param name="unit">The measurement unit.</param>
        /// <returns>
        /// The value if it exists; otherwise, null.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit)
                       ? Value[ConvertKey(key)].ToInt32()
                       : null;
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key,unit)  
                        ? Value[ConvertKey(key)].ToString()
                        : string.Empty;
        }

        /// <summary>
        /// Converts the information element to its contract counterpart.
        /// </summary>
        /// <returns>The converted contract to return.</returns>
        protected override InformationElementContract ToContract()
        {
            // The contract receives ExtractArray as a delegate rather than a prebuilt array.
            return new InformationElementContract<int?[]>(this, ExtractArray);
        }

        private static          bool                   IsElementValid(Earfcn earfcn)
        {
            return (earfcn != null) && earfcn.IsValid;
        }

        // ReSharper disable UnusedMember.Local
        private static ReadOnlyCollection<Earfcn> AsReadOnlyCollection(InformationElementContract<int?[]> contract)
        // ReSharper restore UnusedMember.Local
        {
            List<Earfcn> earfcns = new List<Earfcn>();

            if (contract.InContext)
            {
                // Null entries become Earfcn.InvalidValue rather than being dropped, so positions
                // match the transferred array. An out-of-context contract yields an empty list.
                earfcns.AddRange(contract.Value.Select(earfcn => earfcn.HasValue ? new Earfcn(earfcn.Value) : Earfcn.InvalidValue));
            }

            return earfcns.AsReadOnly();
        }

        private int?[] ExtractArray()
        {
            int?[] values = new int?[Value.Count];

            int index = 0;
            foreach (Earfcn e in Value)
            {
                // Null or invalid entries are written as null at the same index, so positions
                // survive. For example, a list of three with an invalid middle entry becomes
                // value, null, value.
                values[index++] = ((e != null) && e.IsValid) ? e.ToInt32() : null;
            }

            return values;
        }

        private bool IsKeyInRange(int key)
        {
            return (key >= 0) && (key < Value.Count);
        }
    }
}
