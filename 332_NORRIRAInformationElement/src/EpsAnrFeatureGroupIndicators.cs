/*
 * Returns the feature group indicators string as display text, or an empty string when IsValid
 * rejects the given key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Information element EPS ANR FeatureGroupIndicators</summary>
    public sealed partial class EpsAnrFeatureGroupIndicators :
        InformationElement<EpsAnrFeatureGroupIndicators, string>
    {
        /// <inheritdoc select="summary" />
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
