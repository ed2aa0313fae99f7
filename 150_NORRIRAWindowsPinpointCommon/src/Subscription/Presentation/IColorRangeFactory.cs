using System.Collections.Generic;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    /// <summary>
    /// Produces the colour ranges for one information element type, selected by its descriptor.
    /// </summary>
    public interface IColorRangeFactory
    {
        /// <summary>
        /// Creates a collection of color ranges that are applicable for the given information element type.
        /// </summary>
        IEnumerable<ColorRange> CreateColorRanges(InformationElementDescriptor descriptor);
    }
}
