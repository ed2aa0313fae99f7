/*
 * Holds a read-only list of EpsDuplexMode values, reached through a key that ConvertKey maps to a
 * list index. A key is valid only when the base class accepts it, the index lies inside the list,
 * and the stored mode is not Illegal. ToInt32 returns null and ToString returns an empty string
 * for an invalid key or unit. For transport the list becomes an int array of enum values, and
 * AsReadOnlyCollection converts such an array back, giving an empty list for an out-of-context
 * contract.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsScannedDuplexMode : InformationElement<EpsScannedDuplexMode, ReadOnlyCollection<EpsDuplexMode>>
    {
        /// <summary>
        /// The checks run in order, so the list is indexed only after the base check and the range
        /// check both pass.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                if (this.IsKeyInRange(this.ConvertKey(key)))
                {
                    return IsElementValid(this.Value[this.ConvertKey(key)]);
                }
            }
            return false;
        }
        private bool IsKeyInRange(int key)
        {
            // Example: with three modes, indices 0, 1 and 2 pass, while -1 and 3 fail.
            return (0 <= key) && (key < this.Value.Count);
        }
        private static bool IsElementValid(EpsDuplexMode eps)
        {
            return (eps != EpsDuplexMode.Illegal);
        }
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            // Returns the enum's underlying integer, the same number that ExtractArray puts into
            // the contract.
            return (int)this.Value[this.ConvertKey(key)];
        }
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return ExtendsEpsDuplexMode.StringValue(this.Value[this.ConvertKey(key)]);
        }
        protected override InformationElementContract ToContract()
        {
            // ExtractArray is passed as a delegate, so the array is built by the contract rather
            // than here.
            return new InformationElementContract<int[]>(this, this.ExtractArray);
        }
        private static ReadOnlyCollection<EpsDuplexMode> AsReadOnlyCollection(InformationElementContract<int[]> contract)
        {
            List<EpsDuplexMode> list = new List<EpsDuplexMode>();
            // An out-of-context contract is not read, and the result is an empty list.
            if (((InformationElementContract)contract).InContext)
            {
                list.AddRange(contract.Value.Select((int band) => 
                    { return (EpsDuplexMode)band; }));
            }
            return list.AsReadOnly();
        }
        private int[] ExtractArray()
        {
            // The array keeps the list order, so position i in the contract matches index i in
            // Value.
            int[] array = new int[this.Value.Count];
            int i = 0;
            foreach (var mode in this.Value)
            {
                array[i++] = (int)mode;
            }
            return array;
        }
    }
}
