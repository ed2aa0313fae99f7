/*
 * Checks that the number of selected items in an ISelectableItems value lies in a range. Each end
 * of the range is either fixed or read from a named property of the settings object being
 * validated. The constructors store fixed bounds or property names. At validation time, DoValidate
 * first resolves any named bounds through the target's property descriptors, overwriting the
 * stored bound fields. It then hands the count check to an Enterprise Library RangeValidator and
 * logs a formatted resource message when the check fails.
 */
namespace NORRIRA.Configuration
{
    using System;
    using System.Globalization;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    public class CountSelectedItemValidator : ValueValidator
    {
        /// <summary>
        /// These hold the current bounds. When a property name is set, DoValidate replaces the
        /// matching bound on every call, so the instance keeps the last resolved value.
        /// </summary>
        private IComparable lowerBound;
        private string lowerBoundPropertyName;
        private RangeBoundaryType lowerBoundType;
        private IComparable upperBound;
        private string upperBoundPropertyName;
        private RangeBoundaryType upperBoundType;

        public CountSelectedItemValidator(IComparable lowerBound,
            RangeBoundaryType lowerBoundType,
            IComparable upperBound,
            RangeBoundaryType upperBoundType,
            bool negated)
            : base(null, null, negated)
        {
            this.LowerBound = lowerBound;
            this.LowerBoundType = lowerBoundType;
            this.UpperBound = upperBound;
            this.UpperBoundType = upperBoundType;
        }

        /// <summary>
        /// The lower bound starts at 0 and is replaced by the named property's value during
        /// validation. If the property is not found, or the target is not a PersistentSettingsBase,
        /// 0 stays the bound.
        /// </summary>
        public CountSelectedItemValidator(string lowerBoundPropertyName,
            RangeBoundaryType lowerBoundType,
            int upperBound,
            RangeBoundaryType upperBoundType,
            bool negated)
            : this(0, lowerBoundType, upperBound, upperBoundType, negated)
        {
            this.LowerBoundPropertyName = lowerBoundPropertyName;
        }

        /// <summary>
        /// This mirrors the previous constructor: the upper bound stays 0 until it is resolved from
        /// the named property.
        /// </summary>
        public CountSelectedItemValidator(IComparable lowerBound,
            RangeBoundaryType lowerBoundType,
            string upperBoundPropertyName,
            RangeBoundaryType upperBoundType,
            bool negated)
            : this(lowerBound, lowerBoundType, 0, upperBoundType, negated)
        {
            this.UpperBoundPropertyName = upperBoundPropertyName;
        }
        
        public CountSelectedItemValidator(string lowerBoundPropertyName,
            RangeBoundaryType lowerBoundType,
            string upperBoundPropertyName,
            RangeBoundaryType upperBoundType,
            bool negated)
            : this(0, lowerBoundType, 0, upperBoundType, negated)
        {
            this.LowerBoundPropertyName = lowerBoundPropertyName;
            this.UpperBoundPropertyName = upperBoundPropertyName;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var selectableItem = objectToValidate as ISelectableItems;
            // Bounds are resolved only when the target is a PersistentSettingsBase whose property
            // collection is available. Otherwise the constructor values are used unchanged.
            var settings = currentTarget as PersistentSettingsBase;
            if (settings != null)
            {
                var descriptors = settings.GetProperties();
                if (descriptors != null)
                {
                    if (!string.IsNullOrEmpty(this.LowerBoundPropertyName))
                    {
                        var lowerBoundDescriptor = descriptors[this.LowerBoundPropertyName];
                        if (lowerBoundDescriptor != null)
                        {
                            // The property's value must implement IComparable, or this cast throws
                            // InvalidCastException.
                            this.LowerBound = (IComparable)lowerBoundDescriptor.GetValue(currentTarget);
                        }
                    }

                    if (!string.IsNullOrEmpty(this.UpperBoundPropertyName))
                    {
                        var upperBoundDescriptor = descriptors[this.UpperBoundPropertyName];
                        if (upperBoundDescriptor != null)
                        {
                            this.UpperBound = (IComparable)upperBoundDescriptor.GetValue(currentTarget);
                        }
                    }
                }
            }

            if (selectableItem != null)
            {
                // Negation is passed through, so a negated validator fails when the count lies
                // inside the range. Example: with bounds 1 and 3, both Inclusive, 4 selected items
                // fail when not negated and pass when negated.
                var validator = new RangeValidator(this.LowerBound, this.LowerBoundType, this.UpperBound, this.UpperBoundType, this.Negated);
                // The count is boxed as an int, so bounds read from properties must compare with
                // an int for the range check to work.
                var result = validator.Validate((IComparable)selectableItem.SelectedItems.Count);

                if (!result.IsValid)
                {
                    // The message shows the bounds as resolved in this call, formatted with the
                    // invariant culture.
                    var message = string.Format(CultureInfo.InvariantCulture, Properties.Resources.StringCountSelectedItemValidation, this.LowerBound.ToString(), this.UpperBound.ToString());
                    LogValidationResult(validationResults, message, currentTarget, key);
                }
            }
            else
            {
                // A value that is not an ISelectableItems, null included, always logs a failure,
                // whatever the Negated setting.
                LogValidationResult(validationResults, Properties.Resources.StringCountSelectedItemValidatorCollectionIsNull, currentTarget, key);
                return;
            }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return string.Empty;
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return string.Empty;
            }
        }

        private IComparable LowerBound
        {
            get
            {
                return this.lowerBound;
            }

            set
            {
                this.lowerBound = value;
            }
        }

        private string LowerBoundPropertyName
        {
            get
            {
                return this.lowerBoundPropertyName;
            }

            set
            {
                this.lowerBoundPropertyName = value;
            }
        }

        private RangeBoundaryType LowerBoundType
        {
            get
            {
                return this.lowerBoundType;
            }

            set
            {
                this.lowerBoundType = value;
            }
        }

        private IComparable UpperBound
        {
            get
            {
                return this.upperBound;
            }

            set
            {
                this.upperBound = value;
            }
        }

        private string UpperBoundPropertyName
        {
            get
            {
                return this.upperBoundPropertyName;
            }

            set
            {
                this.upperBoundPropertyName = value;
            }
        }

        private RangeBoundaryType UpperBoundType
        {
            get
            {
                return this.upperBoundType;
            }

            set
            {
                this.upperBoundType = value;
            }
        }
    }
}
