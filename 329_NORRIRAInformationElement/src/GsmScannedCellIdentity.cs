namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an information element of type <see cref="ReadOnlyCollection{TElement}"/>
    /// with an element of type <see cref="GsmCellIdentity"/>.
    /// </summary>
    public sealed partial class GsmScannedCellIdentity : InformationElement<GsmScannedCellIdentity, ReadOnlyCollection<GsmCellIdentity>>
    {
        /// <summary>
        /// Determines whether the specified key is valid for this collection.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// <code>true</code> if the specified key is valid; otherwise <code>false</code>.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) &&
                this.IsKeyInRange(key) &&
                IsElementValid(base.Value[base.ConvertKey(key)]);
        }

        /// <summary>
        /// Returns an <see cref="System.Nullable{Int32}"/> that represents
        /// the value this object has at the specified key and unit.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The value this object has at the specified key and unit.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? base.Value[base.ConvertKey(key)].ToInt32() : default(int?);
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents this element at the specified
        /// key and unit.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// A <see cref="string"/> object that represents this object.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? base.Value[base.ConvertKey(key)].ToString() : string.Empty;
        }

        /// <summary>
        /// Returns a <see cref="InformationElementContract"/> object that corresponds
        /// to this <see cref="InformationElement"/> object.
        /// </summary>
        /// <returns>
        /// A <see cref="InformationElementContract"/> object.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<int?[]>(this, this.ExtractArray);
        }

        private static bool IsElementValid(GsmCellIdentity cellId)
        {
            return (cellId != null) ? cellId.IsValid : false;
        }

        private static ReadOnlyCollection<GsmCellIdentity> AsReadOnlyCollection(InformationElementContract<int?[]> contract)
        {
            var list = new List<GsmCellIdentity>();
            for (int i = 0; i < contract.Value.Length; i++)
            {
                int? x = contract.Value[i];
                list.Add(x.HasValue ? new GsmCellIdentity(x.Value) : GsmCellIdentity.InvalidValue);
            }

            return list.AsReadOnly();
        }

        private int?[] ExtractArray()
        {
            var result = new List<int?>();
            foreach (var value in this.Value)
            {
                result.Add(value.ToInt32());
            }

            return result.ToArray();
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < this.Value.Count;
        }
    }
}
