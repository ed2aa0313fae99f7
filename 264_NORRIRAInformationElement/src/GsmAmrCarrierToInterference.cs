/*
 * Wraps a single int carrier-to-interference value. The key and unit arguments are ignored, and
 * validity alone decides whether a value or nothing is returned.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    

    /// <summary>
    /// Represents a value of the information element GsmAmrCarrierToInterference
    /// </summary>
    
    public sealed partial class GsmAmrCarrierToInterference : InformationElement<GsmAmrCarrierToInterference, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Formats with the invariant culture, so the text does not depend on the machine's
            // regional settings.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
