/*
 * Lets a property declare a range for its selected-item count. Each bound is recorded either as a
 * fixed int or as the name of another property, together with the boundary types and an optional
 * Negated flag. When Enterprise Library builds validators from attributes, DoCreateValidator picks
 * the CountSelectedItemValidator constructor that matches which bounds were given by name. Named
 * bounds are then resolved against the target at validation time.
 */
namespace NORRIRA.Configuration
{
    using System;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Only one count range may be declared per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class CountSelectedItemValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// Only Negated can be set after construction, as a named attribute argument. The chosen
        /// constructor fixes every bound field.
        /// </summary>
        private bool negated;
        private int lowerBound;
        private string lowerBoundPropertyName;
        private RangeBoundaryType lowerBoundType;
        private int upperBound;
        private string upperBoundPropertyName;
        private RangeBoundaryType upperBoundType;

        public CountSelectedItemValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.LowerBound = lowerBound;
            this.LowerBoundType = lowerBoundType;
            this.UpperBound = upperBound;
            this.UpperBoundType = upperBoundType;
        }
        
        /// <summary>
        /// Unset numeric bounds stay 0 and unset names stay null. For example, this overload leaves
        /// UpperBound at 0, which DoCreateValidator ignores because an upper name is present.
        /// </summary>
        public CountSelectedItemValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, string upperBoundPropertyName, RangeBoundaryType upperBoundType)
        {
            this.LowerBound = lowerBound;
            this.LowerBoundType = lowerBoundType;
            this.UpperBoundPropertyName = upperBoundPropertyName;
            this.UpperBoundType = upperBoundType;
        }

        public CountSelectedItemValidatorAttribute(string lowerBoundPropertyName, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.LowerBoundPropertyName = lowerBoundPropertyName;
            this.LowerBoundType = lowerBoundType;
            this.UpperBound = upperBound;
            this.UpperBoundType = upperBoundType;
        }

        public CountSelectedItemValidatorAttribute(string lowerBoundPropertyName, RangeBoundaryType lowerBoundType, string upperBoundPropertyName, RangeBoundaryType upperBoundType)
        {
            this.LowerBoundPropertyName = lowerBoundPropertyName;
            this.LowerBoundType = lowerBoundType;
            this.UpperBoundPropertyName = upperBoundPropertyName;
            this.UpperBoundType = upperBoundType;
        }

        public bool Negated
        {
            get
            {
                return this.negated;
            }

            set
            {
                this.negated = value;
            }
        }

        public int LowerBound
        {
            get
            {
                return this.lowerBound;
            }

            private set
            {
                this.lowerBound = value;
            }
        }
        
        public string LowerBoundPropertyName
        {
            get
            {
                return this.lowerBoundPropertyName;
            }

            private set
            {
                this.lowerBoundPropertyName = value;
            }
        }

        public RangeBoundaryType LowerBoundType
        {
            get
            {
                return this.lowerBoundType;
            }

            private set
            {
                this.lowerBoundType = value;
            }
        }

        public int UpperBound
        {
            get
            {
                return this.upperBound;
            }

            private set
            {
                this.upperBound = value;
            }
        }

        public string UpperBoundPropertyName
        {
            get
            {
                return this.upperBoundPropertyName;
            }

            private set
            {
                this.upperBoundPropertyName = value;
            }
        }

        public RangeBoundaryType UpperBoundType
        {
            get
            {
                return this.upperBoundType;
            }

            private set
            {
                this.upperBoundType = value;
            }
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            CountSelectedItemValidator validator;

            // A non-empty property name takes precedence over the numeric bound on the same side.
            if (!string.IsNullOrEmpty(this.LowerBoundPropertyName) || !string.IsNullOrEmpty(this.UpperBoundPropertyName))
            {
                if (string.IsNullOrEmpty(this.LowerBoundPropertyName))
                {
                    // Only the upper bound is named. The numeric lower bound is boxed to
                    // IComparable to match the constructor that takes a fixed lower bound.
                    validator = new CountSelectedItemValidator((IComparable)this.LowerBound, this.LowerBoundType, this.UpperBoundPropertyName, this.UpperBoundType, this.Negated);
                }
                else if (string.IsNullOrEmpty(this.UpperBoundPropertyName))
                {
                    // Only the lower bound is named. UpperBound is passed as an int, and that
                    // constructor forwards it as a boxed IComparable.
                    validator = new CountSelectedItemValidator(this.LowerBoundPropertyName, this.LowerBoundType, this.UpperBound, this.UpperBoundType, this.Negated);
                }
                else
                {
                    validator = new CountSelectedItemValidator(this.LowerBoundPropertyName, this.LowerBoundType, this.UpperBoundPropertyName, this.UpperBoundType, this.Negated);
                }
            }
            else
            {
                // Neither side is named, so both int bounds are boxed and the validator never
                // reads the target's properties. Example: (1, Inclusive, 5, Inclusive) accepts 1
                // through 5 selected items.
                validator = new CountSelectedItemValidator((IComparable)this.LowerBound, this.LowerBoundType, (IComparable)this.UpperBound, this.UpperBoundType, this.Negated);
            }

            return validator;
        }
    }
}
