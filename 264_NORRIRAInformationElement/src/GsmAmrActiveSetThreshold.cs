/*
 * Holds threshold bytes per key in a read-only list, with key checks that reject keys at or beyond
 * the list length.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class GsmAmrActiveSetThreshold : InformationElement<GsmAmrActiveSetThreshold, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// Key 2 is rejected when the list holds two bytes, even if the base check accepts it.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key) || this.Value.Count <= key)
            {
                return false;
            }

            return true;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value[key];
        }

        /// <summary>
        /// The byte is formatted in the invariant culture, while ToInt32 gives the same number as
        /// an int.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            byte dB = this.Value[key];

            return dB.ToString(CultureInfo.InvariantCulture);
        }
    }
}
