/*
 * Wraps a single 16-bit value and exposes it as an Int32 or an invariant-culture string, returning
 * null or an empty string when the element is not valid.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoPowerRatioAuxPilot : InformationElement<EvdoPowerRatioAuxPilot, Int16>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Neither key nor unit takes part in the check, so every key reads the same value.
            if (this.IsValid())
            {
                return this.Value;
            }
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
            {
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }
            return String.Empty;
        }
    }
}
