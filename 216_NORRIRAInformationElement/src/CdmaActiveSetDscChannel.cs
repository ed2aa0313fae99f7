/*
 * Exposes one active-set DSC channel byte per key, where keys are indexes into the read-only byte
 * list. Each accessor returns null or an empty string unless IsValid accepts the key and unit;
 * otherwise it returns the byte at that index.
 */
using System.Collections.ObjectModel;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaActiveSetDscChannel : InformationElement<CdmaActiveSetDscChannel, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// Adds an upper bound to the base check; with three entries, key 2 passes and key 3 fails.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && key < base.Value.Count;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return (int)base.Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            byte b = base.Value[key];
            return b.ToString(CultureInfo.InvariantCulture);
        }
    }
}
