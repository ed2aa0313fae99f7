/*
 * Renders this element's byte value as an int or an invariant-culture string, falling back to null
 * or empty when IsValid fails.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    public sealed partial class CdmaServiceId : InformationElement<CdmaServiceId, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid()
                ? (int) Value
                : (int?) null;
        }

        public override string ToString(int key, Unit unit)
        {
            // A valid byte 254 prints as "254" whatever the current culture.
            return IsValid()
                ? Value.ToString(CultureInfo.InvariantCulture)
                : string.Empty;
        }
    }
}
