namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsCellTddThresholdXHighUtra :
        InformationElement<EpsCellTddThresholdXHighUtra, ReadOnlyCollection<byte>>
    { 
        /// <summary>
        /// Converts specific key value into underlying type Int32
        /// </summary>
        /// <param name="key"> Index of the value </param>
        /// <param name="unit"> A specific unit </param>
        /// <returns> Converted value </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key or unit gives null instead of a number.
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // Each key selects one byte of the collection.
            return (int)this.Value[key];
        }

        /// <summary>
        /// Converts specific key value into string
        /// </summary>
        /// <param name="key"> Index of the value </param>
        /// <param name="unit"> A specific unit </param>
        /// <returns> Converted value </returns>
        public override string ToString(int key, Unit unit)
        {
            // An invalid key or unit gives an empty string instead of a number.
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            byte value = this.Value[key];

            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Determines whether or not the key is valid for the current instance.
        /// </summary>
        /// <param name="key">
        /// A G2 Information Element-specific key, usually an index.
        /// </param>
        /// <returns>
        /// Returns true if the key is valid; otherwise false.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            // The base rules are checked first. This override only adds the upper bound taken from
            // the collection size.
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // Valid keys run from 0 to Count - 1. With three values, key 3 is rejected, and an
            // empty collection rejects every key.
            return key < this.Value.Count;
        }
    }
}
