/*
 * Colours throughput values for a fixed set of identities on a five-step scale from red to green,
 * splitting 0 to MaxValue into equal bands. GetColorFor maps a value to its band index, and
 * CreateColorRanges produces legend ranges for the same bands. MaxValue can change after
 * construction and must stay positive; both methods read it at call time.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    public class ThroughputColorOverride : IColorOverride, IColorRangeFactory
    {
        /// <summary>
        /// Project relies on the keys running from 0 to Count - 1 without gaps, because the
        /// computed band index is used directly as the key.
        /// </summary>
        private static readonly Dictionary<int, Color> ColorLookup = new Dictionary<int, Color> { { 0, Colors.Red }, { 1, Colors.Orange }, { 2, Colors.Yellow }, { 3, Colors.LightGreen }, { 4, Colors.Green } };

        private readonly HashSet<InformationElementIdentity> identities;

        private double maxValue;

        public IEnumerable<ColorRange> CreateColorRanges(InformationElementDescriptor descriptor)
        {
            // Example: MaxValue 7 gives bands 1.4 wide, and after rounding the bounds are 0-1,
            // 1-3, 3-4, 4-6 and 6-7.
            var divide = this.MaxValue / ColorLookup.Count;
            
            double previous = 0;
            List<ColorRange> colorRanges = new List<ColorRange>();
            foreach (var color in ColorLookup)
            {
                var low = previous;
                var high = previous + divide;
                // Only the legend bounds are rounded; Project uses the exact bands. With MaxValue
                // 7, a value of 2.9 projects to 2.07, which is index 2 (yellow), although the
                // legend shows orange for 1-3.
                colorRanges.Add(ColorRange.Create(color.Value, Math.Round(low), Math.Round(high), descriptor.DefaultUnit));
                previous = high;
            }

            return colorRanges;
        }

        public bool Overrides(InformationElementDescriptor descriptor)
        {
            return this.identities.Contains(descriptor.Identity);
        }

        public Color GetColorFor(InformationElementDescriptor descriptor, double value)
        {
            var projectedValue = Project(value);
            // The descriptor is not checked against the identity set here. A value below 0 floors
            // to a negative index, which is not a key, so the lookup throws KeyNotFoundException.
            return ColorLookup[projectedValue];
        }

        public ThroughputColorOverride(IEnumerable<InformationElementIdentity> identities, double maxValueKbitSecond)
        {
            // The identities are copied into a set, so duplicates collapse and later changes to
            // the argument sequence do not affect matching.
            this.identities = new HashSet<InformationElementIdentity>(identities);
            this.MaxValue = maxValueKbitSecond; 
        }

        public double MaxValue
        {
            get
            {
                return this.maxValue;
            }

            set
            {
                // Rejecting zero and negative values keeps the divisions in Project and
                // CreateColorRanges meaningful.
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("value", value, "A maximum equal to or below 0 is not permitted");
                }

                this.maxValue = value;
            }
        }
                       
        private int Project(double value)
        {
            int index = 0;
            // Values at or above the maximum clamp to the last band. Without this clamp, a value
            // exactly at the maximum would project to 5, which is not a key.
            if (value >= this.MaxValue)
            {
                index = ColorLookup.Count - 1;
            }
            else
            {
                // Example: with MaxValue 10000, a value of 4500 gives 0.45 * 5 = 2.25, which
                // floors to 2 (yellow).
                double projection = ((value / this.MaxValue) * ColorLookup.Count);
                index = (int)Math.Floor(projection);
            }

            return index;
        }
    }
}
