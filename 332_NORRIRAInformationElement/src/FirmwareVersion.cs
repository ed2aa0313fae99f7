/*
 * Formats the firmware version string for display, or returns an empty string when IsValid rejects
 * the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using String = System.String;
    using Int32 = System.Int32;

    /// <summary> Information element FirmwareVersion.</summary>
    public sealed partial class FirmwareVersion :
        InformationElement<FirmwareVersion, string>
    {
        /// <inherited />
        public override string ToString(Int32 key, Unit unit)
        {
            // The culture argument has no effect on a string, so the value comes back unchanged.
            return IsValid(key, unit) ? 
                Value.ToString(CultureInfo.InvariantCulture):
                String.Empty;
        }
    }
}
