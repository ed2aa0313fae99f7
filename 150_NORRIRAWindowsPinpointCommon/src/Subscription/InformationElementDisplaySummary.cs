/*
 * Turns an information element descriptor into a display name plus the colour legend ranges used
 * to present it. CreateFromDescriptor takes ranges from one source only. It uses the repository's
 * colour override when that override claims the descriptor; otherwise it uses the default unit's
 * value sub-ranges for int or double descriptors. An empty result is replaced by a single magenta
 * "Undefined range" entry. A shared Empty instance with one white entry stands for elements that
 * are undefined for a technology.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation;
    using NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData;

    public class InformationElementDisplaySummary
    {
        private static readonly IEnumerable<ColorRange> EmptyRange = new List<ColorRange>
            {
                new ColorRange(System.Windows.Media.Colors.White, "Undefined for Technology")
            };

        private static readonly InformationElementDisplaySummary EmptyInstance = new InformationElementDisplaySummary
            {
                Name = "Empty",
                ColorRanges = EmptyRange
            };

        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Simplifying this makes it even more complicated")]
        internal static InformationElementDisplaySummary CreateFromDescriptor(InformationElementDescriptor descriptor)
        {
            // Sources are tried in priority order. A matching override wins even if it yields no
            // ranges, because the int and double paths are then skipped and the magenta fallback
            // applies.
            IEnumerable<ColorRange> colorRanges = Enumerable.Empty<ColorRange>();

            if (InformationElementGroupRepository.Instance.ColorOverride != null
                && InformationElementGroupRepository.Instance.ColorOverride.Overrides(descriptor))
            {
                colorRanges = CreateFromOverride(descriptor, InformationElementGroupRepository.Instance.ColorOverride);
            }
            else if (descriptor is ConcreteInformationElementDescriptor<int>)
            {
                colorRanges = CreateColorRanges<int>(descriptor);
            }
            else if (descriptor is ConcreteInformationElementDescriptor<double>)
            {
                colorRanges = CreateColorRanges<double>(descriptor);
            }

            // Ensures a summary built from a descriptor always has at least one range.
            if (!colorRanges.Any())
            {
                colorRanges = new List<ColorRange> { new ColorRange(System.Windows.Media.Colors.Magenta, "Undefined range") };
            }

            return new InformationElementDisplaySummary { Name = descriptor.Name, ColorRanges = colorRanges };
        }

        public string Name { get; private set; }

        public IEnumerable<ColorRange> ColorRanges { get; private set; }


        internal static InformationElementDisplaySummary Empty
        {
            get
            {
                return EmptyInstance;
            }
        }

        private static IEnumerable<ColorRange> CreateColorRanges<T>(InformationElementDescriptor descriptor)
            where T : struct, IComparable<T>
        {
            var colorRanges = Enumerable.Empty<ColorRange>();

            // The default unit must have a UnitDescriptor of the same numeric type T. A missing
            // unit or a different type gives null here and so an empty result.
            var defaultUnitDescriptor =
                descriptor.UnitDescriptors.FirstOrDefault(ud => ud.Unit == descriptor.DefaultUnit)
                as UnitDescriptor<T>;

            if (defaultUnitDescriptor != null)
            {
                // Only sub-ranges carrying at least one ColorCharacteristic become legend entries.
                var defaultDescriptorRanges = defaultUnitDescriptor.ValueRange.SubRanges
                    .Where(subRange => subRange.Characteristics.Any())
                    .Where(subRange => subRange.Characteristics.Any(c => c is ColorCharacteristic)).ToList();

                // Sub-ranges that CreateFromValueRange maps to null are dropped. ToList fixes the
                // result so later enumeration does not rerun the query.
                colorRanges = defaultDescriptorRanges
                    .Select(item => ColorRange.CreateFromValueRange(item, defaultUnitDescriptor.Unit))
                    .Where(colorRange => colorRange != null)
                    .ToList();
            }

            return colorRanges;
        }
        private static IEnumerable<ColorRange> CreateFromOverride(
            InformationElementDescriptor descriptor, 
            IColorOverride colorOverride)
        {
            IEnumerable<ColorRange> colorRanges = Enumerable.Empty<ColorRange>();

            // An override that does not also implement IColorRangeFactory contributes nothing,
            // which leads to the magenta fallback in CreateFromDescriptor.
            var colorRangeFactory = colorOverride as IColorRangeFactory;
            if (colorRangeFactory != null)
            {
                colorRanges = colorRangeFactory.CreateColorRanges(descriptor);
            }

            return colorRanges;
        }
    }
}
