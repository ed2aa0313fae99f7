using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration.Properties;
using System.Globalization;

namespace NORRIRA.Configuration
{
	/// <summary>
	/// Performs range validation on a value.
	/// The methods inherited from Validator are thread-safe for this class.
	/// </summary>
	public class RangeDependencyValidator : ValueValidator
	{
        /// <summary>
        /// Initialize a new instance of the <see cref="RangeDependencyValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">
        /// Lower bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="lowerBoundType">
        /// <see cref="RangeBoundaryType"/> for the lower bound.
        /// </param>
        /// <param name="upperBound">
        /// Upper bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="upperBoundType">
        /// <see cref="RangeBoundaryType"/> for the upper boundary.
        /// </param>
        /// <param name="negated">
        /// Indicates whether the validator should perform a negated validation.
        /// </param>
        public RangeDependencyValidator(IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType, bool negated)
            : base(null, null, negated)
        {
            // The base gets null templates because DoValidate builds and logs its own message.
            LowerBound = lowerBound;
            LowerBoundType = lowerBoundType;
            UpperBound = upperBound;
            UpperBoundType = upperBoundType;
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="RangeDependencyValidator"/> class.
        /// </summary>
        /// <param name="lowerBoundPropertyName">
		/// Property name associated with the lower bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="lowerBoundType">
        /// <see cref="RangeBoundaryType"/> for the lower bound.
        /// </param>
        /// <param name="upperBound">
		/// Upper bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="upperBoundType">
        /// <see cref="RangeBoundaryType"/> for the upper boundary.
        /// </param>
        /// <param name="negated">
        /// Indicates whether the validator should perform a negated validation.
        /// </param>
		public RangeDependencyValidator(string lowerBoundPropertyName, RangeBoundaryType lowerBoundType, int upperBound, 
			RangeBoundaryType upperBoundType, bool negated)
			: this(0, lowerBoundType, upperBound, upperBoundType, negated)
		{
			// The 0 passed above stays the lower bound when the named property is not found. It is
			// a boxed int, so the value and the upper bound must be int too for CompareTo to work.
			LowerBoundPropertyName = lowerBoundPropertyName;
		}

        /// <summary>
        /// Initialize a new instance of the <see cref="RangeDependencyValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">
        /// Lower bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="lowerBoundType">
        /// <see cref="RangeBoundaryType"/> for the lower bound.
        /// </param>
        /// <param name="upperBoundPropertyName">
		/// Property name associated with the Upper bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="upperBoundType">
        /// <see cref="RangeBoundaryType"/> for the upper boundary.
        /// </param>
        /// <param name="negated">
        /// Indicates whether the validator should perform a negated validation.
        /// </param>
		public RangeDependencyValidator(IComparable lowerBound, RangeBoundaryType lowerBoundType,
			string upperBoundPropertyName, RangeBoundaryType upperBoundType, bool negated)
			: this(lowerBound, lowerBoundType, 0, upperBoundType, negated)
		{
			// As with the lower bound, 0 remains the upper bound if the named property cannot be
			// resolved.
			UpperBoundPropertyName = upperBoundPropertyName;
		}

        /// <summary>
        /// Initialize a new instance of the <see cref="RangeDependencyValidator"/> class.
        /// </summary>
        /// <param name="lowerBoundPropertyName">
		/// Property name associated with the lower bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="lowerBoundType">
        /// <see cref="RangeBoundaryType"/> for the lower bound.
        /// </param>
        /// <param name="upperBoundPropertyName">
		/// Property name associated with the Upper bound of the range. Must be same type as the objects to be validated.
        /// </param>
        /// <param name="upperBoundType">
        /// <see cref="RangeBoundaryType"/> for the upper boundary.
        /// </param>
        /// <param name="negated">
        /// Indicates whether the validator should perform a negated validation.
        /// </param>
		public RangeDependencyValidator(string lowerBoundPropertyName, RangeBoundaryType lowerBoundType,
			string upperBoundPropertyName, RangeBoundaryType upperBoundType, bool negated)
			: this(0, lowerBoundType, 0, upperBoundType, negated)
		{
			LowerBoundPropertyName = lowerBoundPropertyName;
			UpperBoundPropertyName = upperBoundPropertyName;
		}

		/// <summary>
		/// Performs the validation.
		/// </summary>
		/// <param name="objectToValidate">
		/// The object to validate.
		/// </param>
		/// <param name="currentTarget">
		/// The object on the behalf of which the validation is performed.
		/// </param>
		/// <param name="key">
		/// The key that identifies the source of <paramref name="objectToValidate"/>.
		/// </param>
		/// <param name="validationResults">
		/// A <see cref="ValidationResults"/> instance used record error messages.
		/// </param>
		public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
		{
			// If the target is not a PersistentSettingsBase, or a name does not match a property,
			// the bounds already held are used unchanged.
			var settingsBase = currentTarget as PersistentSettingsBase;

			if (settingsBase != null)
			{
				var properties = settingsBase.GetProperties();

				if (properties != null)
				{
					if (!string.IsNullOrEmpty(LowerBoundPropertyName))
					{
						var lowerBoundProperty = properties[LowerBoundPropertyName];

						if (lowerBoundProperty != null)
						{
							// The property value must implement IComparable or the cast throws. It
							// is stored on the instance, so it stays the bound until a later
							// lookup replaces it.
							LowerBound = (IComparable)lowerBoundProperty.GetValue(currentTarget);
						}
					}

					if (!string.IsNullOrEmpty(UpperBoundPropertyName))
					{
						var upperBoundProperty = properties[UpperBoundPropertyName];

						if (upperBoundProperty != null)
						{
							UpperBound = (IComparable)upperBoundProperty.GetValue(currentTarget);
						}
					}
				}
			}

			string message;

			// An inverted range (for example lower 10, upper 5) is reported without testing the
			// value at all. The bounds must be of the same type, because CompareTo on a boxed
			// primitive throws for any other type.
			if (LowerBound.CompareTo(UpperBound) > 0)
			{
				message = string.Format(CultureInfo.InvariantCulture,
					Resources.StringRangeDependencyValidaton, currentTarget?.GetType(), key, LowerBound.ToString(), UpperBound.ToString());
			}
			else
			{
				// A new RangeValidator is built on each call because the bounds can differ for
				// every target. Its own messages are not used; only the message formatted here is
				// logged.
				var validator = new RangeValidator(LowerBound, LowerBoundType, UpperBound, UpperBoundType, Negated);
				ValidationResults results = validator.Validate(objectToValidate);

				if (!results.IsValid)
				{
					message = string.Format(CultureInfo.InvariantCulture, 
						Resources.StringRangeDependencyValidaton, currentTarget?.GetType(), key, LowerBound.ToString(), UpperBound.ToString());

					this.LogValidationResult(validationResults, message, currentTarget, key);
				}
				// Returning here keeps the range check and the inverted-range report from both
				// logging on one call.
				return;
			}

			// This is reached only for an inverted range, and it logs exactly one result.
			this.LogValidationResult(validationResults, message, currentTarget, key);
		}

        /// <summary>
		/// Gets the default message template for a negated perform validation.
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            // Null is returned because every result is logged with an explicit message from
            // DoValidate.
            get { return null; }
        }


        /// <summary>
		/// Gets the default message template for a non negated perform validation.
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return null; }
        }

		/// <summary>
		/// Gets the lower bound.
		/// </summary>
		/// <value>The lower bound.</value>
		private IComparable LowerBound { get; set; }

		/// <summary>
		/// Gets the name of the lower bound property.
		/// </summary>
		/// <value>The name of the lower bound property.</value>
		private string LowerBoundPropertyName { get; set; }

		/// <summary>
		/// Gets the type of the lower bound.
		/// </summary>
		/// <value>The type of the lower bound.</value>
		private RangeBoundaryType LowerBoundType { get; set; }

		/// <summary>
		/// Gets the upper bound.
		/// </summary>
		/// <value>The upper bound.</value>
		private IComparable UpperBound { get; set; }

		/// <summary>
		/// Gets the name of the upper bound property.
		/// </summary>
		/// <value>The name of the upper bound property.</value>
		private string UpperBoundPropertyName { get; set; }

		/// <summary>
		/// Gets the type of the upper bound.
		/// </summary>
		/// <value>The type of the upper bound.</value>
		private RangeBoundaryType UpperBoundType { get; set; }

    }
}
