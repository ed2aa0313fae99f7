// Stand-in for Enterprise Library's RangeValidatorAttribute, written from the project's callers: bounds given as numbers,
// or as texts that the bound type's TypeConverter reads (a TimeSpan such as "00:00:01").
using System;
using System.ComponentModel;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public sealed class RangeValidatorAttribute : ValueValidatorAttribute
    {
        private readonly IComparable lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly IComparable upperBound;
        private readonly RangeBoundaryType upperBoundType;

        public RangeValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        public RangeValidatorAttribute(double lowerBound, RangeBoundaryType lowerBoundType, double upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        public RangeValidatorAttribute(Type boundsType, string lowerBound, RangeBoundaryType lowerBoundType, string upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = ConvertBound(boundsType, lowerBound);
            this.lowerBoundType = lowerBoundType;
            this.upperBound = ConvertBound(boundsType, upperBound);
            this.upperBoundType = upperBoundType;
        }

        private static IComparable ConvertBound(Type boundsType, string bound)
        {
            if (bound == null)
            {
                return null;
            }
            return (IComparable)TypeDescriptor.GetConverter(boundsType).ConvertFromString(null, CultureInfo.InvariantCulture, bound);
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new RangeValidator(lowerBound, lowerBoundType, upperBound, upperBoundType, Negated);
        }
    }
}
