/*
 * Wraps a single byte value and exposes it as an Int32 or an invariant-culture string, returning
 * null or an empty string when the key and unit fail validation.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsTddSpecialSubframeConfiguration : InformationElement<EpsTddSpecialSubframeConfiguration, Byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // The byte widens implicitly to int, so every result lies in 0 to 255.
            return this.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }
    }
}
