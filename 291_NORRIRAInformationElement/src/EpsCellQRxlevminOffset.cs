namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsCellQRxlevminOffset : InformationElement<EpsCellQRxlevminOffset, byte>
    {
        /// <summary>
        ///  Converts specific key value into underlying type Int32
        /// </summary>
        /// <param name="key"> Index of the value (not used) </param>
        /// <param name="unit"> A specific unit </param>
        /// <returns> Converted value </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key or unit gives null instead of a number.
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // The key is not used because the element holds a single byte.
            return (int)this.Value;
        }

        /// <summary>
        /// Converts specific key value into string
        /// </summary>
        /// <param name="key"> Index of the value (not used) </param>
        /// <param name="unit"> A specific unit </param>
        /// <returns> Converted value </returns>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                // An invalid key or unit gives an empty string instead of a number.
                return string.Empty;
            }

            byte value = this.Value;

            // Invariant culture keeps the text independent of the machine locale.
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
