namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class IntersystemEpsNeighborEarfcn : InformationElement<IntersystemEpsNeighborEarfcn, ReadOnlyCollection<Earfcn>>
    {
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(this.Value[this.ConvertKey(key)]);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value[this.ConvertKey(key)].ToInt32() : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value[this.ConvertKey(key)].ToString() : string.Empty;
        }

        /// <summary>
        /// Determines if the key is in the allowed range.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>true if the key is in the allowed range, otherwise false.</returns>
        private bool IsKeyInRange(int key)
        {
            return key >= (int)ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.EpsNeighborCellId)
                && this.ConvertKey(key) < this.Value.Count;
        }

        /// <summary>
        /// Determines whether the specified element is valid (non-null and valid).
        /// </summary>
        /// <param name="earfcn">The EARFCN.</param>
        /// <returns>true if element is valid, false otherwise.</returns>
        private static bool IsElementValid(Earfcn earfcn)
        {
            return earfcn != null && earfcn.IsValid;
        }
    }
}
