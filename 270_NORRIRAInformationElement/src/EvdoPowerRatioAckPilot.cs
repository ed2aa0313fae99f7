/*
 * Wraps a single 16-bit value and exposes it as an Int32 or an invariant-culture string.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoPowerRatioAckPilot : InformationElement<EvdoPowerRatioAckPilot, Int16>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Validity is checked without the key or unit, so any key returns the same single
            // value while the element is valid.
            if (!this.IsValid())
            {
                return null;
            }

            return this.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
