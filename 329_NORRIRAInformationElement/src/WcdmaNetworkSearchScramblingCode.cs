/*
 * Exposes a read-only list of WCDMA scrambling codes through integer keys. A key is valid only
 * when the base check passes, the key lies from 1 to the list count, and the code at
 * ConvertKey(key) is non-null and reports IsValid. ToInt32 and ToString read the code at that same
 * converted position.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class WcdmaNetworkSearchScramblingCode : InformationElement<WcdmaNetworkSearchScramblingCode, ReadOnlyCollection<NORRIRA.Business.ScramblingCode>>
    {
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                // The && order matters: the range test runs before the list is indexed, so an
                // out-of-range key returns false instead of throwing.
                return this.IsKeyInRange(key) && IsElementValid(this.Value[this.ConvertKey(key)]);
            }

            return false;
        }


        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // A code that passes the checks can still give no Int16, and then ToInt32 returns
            // null.
            short? value = this.Value[this.ConvertKey(key)].ToInt16();

            if (!value.HasValue)
                return null;

            return value.Value;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value[this.ConvertKey(key)].ToString();
        }


        private static bool IsElementValid(NORRIRA.Business.ScramblingCode sc)
        {
            if (sc != null)
                return sc.IsValid;

            return false;
        }

        /// <summary>
        /// With three codes, keys 1, 2 and 3 pass, while 0, negative keys and 4 fail.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            if (key > 0)
            {
                return key <= this.Value.Count;
            }

            return false;
        }
    }
}
