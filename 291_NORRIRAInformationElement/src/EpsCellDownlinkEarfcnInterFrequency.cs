/*
 * Holds a read-only collection of Earfcn values and reads one by key. ToInt32 and ToString return
 * null or an empty string when IsValid fails. Otherwise they pass the call to the Earfcn at that
 * key.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Value object representing structure of information captured from a ReadOnlyCollection of Earfcn.
    /// </summary>
    public sealed partial class EpsCellDownlinkEarfcnInterFrequency : InformationElement<EpsCellDownlinkEarfcnInterFrequency, ReadOnlyCollection<Earfcn>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return default(int?);
            }

            // Value is indexed directly, so a key outside the collection must already have been
            // turned away.
            return this.Value[key].ToInt32();
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value[key].ToString();
        }

        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // With three values, keys 0 to 2 pass and key 3 fails. This line does not reject
            // negative keys.
            return key < this.Value.Count;
        }
    }
}
