using System.Windows.Media;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    /// <summary>
    /// Test Overrides for a descriptor before calling GetColorFor; an override only applies where
    /// Overrides says so.
    /// </summary>
    public interface IColorOverride
    {
        /// <summary>
        /// Returns whether a color is overriden for a given informaton element type.
        /// </summary>
        bool Overrides(InformationElementDescriptor descriptor);

        /// <summary>
        /// Returns an overriden color for a given information element type and value.
        /// </summary>
        Color GetColorFor(InformationElementDescriptor descriptor, double value);
    }
}
