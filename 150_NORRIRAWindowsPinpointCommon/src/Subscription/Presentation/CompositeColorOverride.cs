/*
 * Combines several colour overrides by handing each descriptor to the first override in the
 * sequence whose Overrides returns true, so the order of the sequence sets priority. The sequence
 * is stored as given and enumerated again on every call.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Media;

    using NORRIRA.Domain.Refinement;

    public class CompositeColorOverride : IColorOverride, IColorRangeFactory
    {
        private readonly IEnumerable<IColorOverride> overrides;

        public CompositeColorOverride(IEnumerable<IColorOverride> overrides)
        {
            this.overrides = overrides;
        }

        public IEnumerable<ColorRange> CreateColorRanges(InformationElementDescriptor descriptor)
        {
            // Only the first matching override is considered; if it does not implement
            // IColorRangeFactory, the cast yields null and an empty range list is returned, even
            // when a later override could supply ranges.
            var factory = (this.overrides.FirstOrDefault(o => o.Overrides(descriptor)) as IColorRangeFactory);
            if (factory == null)
            {
                return Enumerable.Empty<ColorRange>();
            }

            return factory.CreateColorRanges(descriptor);
        }

        public bool Overrides(InformationElementDescriptor descriptor)
        {
            return overrides.Any(o => o.Overrides(descriptor));
        }

        public Color GetColorFor(InformationElementDescriptor descriptor, double value)
        {
            // Callers are expected to check Overrides first; when no override matches, this throws
            // ArgumentException.
            var interpretation = this.overrides.FirstOrDefault(o => o.Overrides(descriptor));
            if (interpretation == null)
            {
                 throw new System.ArgumentException("No IColorOverride found supporting descriptor, did you forget to call IColorOverride.Overrides ?", "descriptor");
            }
            return interpretation.GetColorFor(descriptor, value);
        }
    }
}
