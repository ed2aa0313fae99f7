/*
 * Exposes a read-only list of integers as per-key Int32 and text values, where the key is an index
 * into the list.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoBadPacketCount : InformationElement<EvdoBadPacketCount, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // A key passes only if the base check accepts it and it is below the list length; with
            // three counts, keys 0 to 2 pass and key 3 fails.
            return base.IsKeyValid(key)
                ? IsKeyInRange(key)
                : false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value[key].ToString(CultureInfo.InvariantCulture);
            }
            return String.Empty;
        }

        private bool IsKeyInRange(int key)
        {
            return key < this.Value.Count;
        }
    }

}
