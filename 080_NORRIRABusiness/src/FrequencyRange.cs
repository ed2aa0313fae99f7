/*
 * A span of Frequency values that can be built from explicit bounds or as the smallest range
 * covering two others, and that reports its width in hertz.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [Serializable]
    public class FrequencyRange : NORRIRA.DataModel.Range<Frequency>
    {
        public FrequencyRange()
        {
        }

        public FrequencyRange(Frequency min, Frequency max) : base(min, max)
        {
        }

        public FrequencyRange(FrequencyRange range1, FrequencyRange range2)
        {
            // Takes the lower minimum and higher maximum, so ranges of 10–20 and 15–30 merge to
            // 10–30; on ties range2's bound is used.
            Frequency min = range1.Min.CompareTo(range2.Min) < 0 ? range1.Min : range2.Min;
            Frequency max = range1.Max.CompareTo(range2.Max) > 0 ? range1.Max : range2.Max;
            base.Set(min, max);
        }

        public Frequency BandWidth
        {
            get
            {
                long? result;
                // The width is only computed when both bounds have a hertz value; otherwise
                // Frequency.InvalidValue is returned.
                if (Max.Hertz.HasValue && Min.Hertz.HasValue)
                {
                    result = Max.Hertz.Value - Min.Hertz.Value;
                    return new Frequency(result.Value, Unit.Hertz);
                }

                return Frequency.InvalidValue;
            }
        }
    }
}
