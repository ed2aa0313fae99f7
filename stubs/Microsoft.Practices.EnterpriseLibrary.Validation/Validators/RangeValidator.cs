// Stand-in for Enterprise Library's RangeValidator and RangeBoundaryType, written from the project's callers.
using System;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>How a bound of a range is checked.</summary>
    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive
    }

    /// <summary>Checks that a comparable value lies within a range.</summary>
    public class RangeValidator : ValueValidator
    {
        private readonly IComparable lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly IComparable upperBound;
        private readonly RangeBoundaryType upperBoundType;

        public RangeValidator(IComparable lowerBound, RangeBoundaryType lowerBoundType,
            IComparable upperBound, RangeBoundaryType upperBoundType, bool negated)
            : base(null, null, negated)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (IsInRange(objectToValidate as IComparable) == Negated)
            {
                LogValidationResult(validationResults,
                    string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag, lowerBound, upperBound),
                    currentTarget, key);
            }
        }

        private bool IsInRange(IComparable value)
        {
            if (lowerBoundType != RangeBoundaryType.Ignore)
            {
                if (value == null)
                {
                    return false;
                }

                int comparison = lowerBound.CompareTo(value);
                if (comparison > 0 || (comparison == 0 && lowerBoundType == RangeBoundaryType.Exclusive))
                {
                    return false;
                }
            }

            if (upperBoundType != RangeBoundaryType.Ignore)
            {
                if (value == null)
                {
                    return false;
                }

                int comparison = upperBound.CompareTo(value);
                if (comparison < 0 || (comparison == 0 && upperBoundType == RangeBoundaryType.Exclusive))
                {
                    return false;
                }
            }

            return true;
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value must fall within the range \"{3}\" - \"{4}\"."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must not fall within the range \"{3}\" - \"{4}\"."; }
        }
    }
}
