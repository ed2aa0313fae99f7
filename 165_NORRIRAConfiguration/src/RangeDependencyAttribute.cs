using System;
using System.Security.Permissions;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
	/// <summary>
	/// Enhacement for the Validator Attribute for the RangeValidator class
    /// Allows the upper and lower bound of the range validator object to be overridden by 
    /// other properties in the object being validated.
	/// </summary>
	[AttributeUsage (AttributeTargets.Property,
									AllowMultiple = false)]
	public sealed class RangeDependencyAttribute: ValidatorAttribute
	{
        /// <summary>
        /// This is false unless Negated is set in the attribute usage.
        /// </summary>
        bool negated;

		#region Constructor

		#region Single Dependecy Constructors
		
		/// <summary>
		/// The fixed bound is an int, so the named property and the validated value must be int for
		/// the bound comparison in RangeDependencyValidator to work.
		/// </summary>
		public RangeDependencyAttribute(int lowerBound, RangeBoundaryType lowerBoundType, 
			string upperBoundPropertyName, RangeBoundaryType upperBoundType)
		{
			this.LowerBound               = lowerBound;
			this.LowerBoundType           = lowerBoundType;
			this.UpperBoundPropertyName   = upperBoundPropertyName;
			this.UpperBoundType           = upperBoundType;
		}

		public RangeDependencyAttribute(string lowerBoundPropertyName, RangeBoundaryType lowerBoundType, int upperBound, 
			RangeBoundaryType upperBoundType)
		{
			this.LowerBoundPropertyName   = lowerBoundPropertyName;
			this.LowerBoundType           = lowerBoundType;
			this.UpperBound               = upperBound;
			this.UpperBoundType           = upperBoundType;
		}

		#endregion

		#region Double Dependency Constructor
		
		public RangeDependencyAttribute(string lowerBoundPropertyName, RangeBoundaryType lowerBoundType, 
			string upperBoundPropertyName, RangeBoundaryType upperBoundType)
		{
			this.LowerBoundPropertyName   = lowerBoundPropertyName;
			this.LowerBoundType           = lowerBoundType;
			this.UpperBoundPropertyName   = upperBoundPropertyName;
			this.UpperBoundType           = upperBoundType;
		}

		#endregion

		#endregion

		/// <summary>
		/// Gets or sets a value indicating whether to negate the result of the range validation.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if should NOT be within the bounds; <c>false</c> if should be within the bounds.
		/// </value>
		public bool Negated
		{
			get { return this.negated; }
			set { this.negated = value; }
		}

		/// <summary>
		/// Gets or sets the int value representing the lower bound of the range for validation.
		/// </summary>
		/// <value>The lower bound.</value>
		public int LowerBound { get; private set; }

		/// <summary>
		/// Gets the lower bound property name.
		/// </summary>
		/// <value>The name of the lower bound property.</value>
		public string LowerBoundPropertyName { get; private set; }

		/// <summary>
		/// Gets the <see cref="RangeBoundaryType"/> for the lower bound of the range validation.
		/// </summary>
		/// <value>The type of the lower bound.</value>
		public RangeBoundaryType LowerBoundType { get; private set; }

        /// <summary>
        /// Gets the int value representing the upper bound of the range for validation.
        /// </summary>
        /// <value>The upper bound.</value>
		public int UpperBound { get; private set; }

		/// <summary>
		/// Gets the upper bound property name.
		/// </summary>
		/// <value>The name of the upper bound property.</value>
		public string UpperBoundPropertyName { get; private set; }

        /// <summary>
        /// Gets the <see cref="RangeBoundaryType"/> for the upper bound of the range validation.
        /// </summary>
        /// <value>The type of the upper bound.</value>
		public RangeBoundaryType UpperBoundType { get; private set; }

        /// <summary>
        /// Creates the <see cref="RangeDependencyValidator"/> described by the 
        /// attribute object.
        /// </summary>
        /// <param name="targetType">Type that the validator will be applyied to.</param> 
        /// <returns>A <see cref="RangeDependencyValidator"/> created from the information in the attribute object.</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
			// Every constructor sets at least one name, so this branch runs only when an empty or
			// null name was passed. Both bounds are then 0.
			if (string.IsNullOrEmpty(LowerBoundPropertyName) && string.IsNullOrEmpty(UpperBoundPropertyName))
            {
				return new RangeDependencyValidator(LowerBound, LowerBoundType, UpperBound, UpperBoundType, Negated);
            }

			// This test must come before the single-name tests below, or a pair of names would
			// lose one of them.
			if (!string.IsNullOrEmpty(LowerBoundPropertyName) && !string.IsNullOrEmpty(UpperBoundPropertyName))
            {
				return new RangeDependencyValidator(LowerBoundPropertyName, LowerBoundType, 
					UpperBoundPropertyName, UpperBoundType, Negated);
            }
            
			if (!string.IsNullOrEmpty(LowerBoundPropertyName))
            {
				return new RangeDependencyValidator(LowerBoundPropertyName, LowerBoundType, UpperBound, UpperBoundType, Negated);
            }

			// This is reached only when the upper name is set and the lower one is empty.
			return new RangeDependencyValidator(LowerBound, LowerBoundType, UpperBoundPropertyName, UpperBoundType, Negated);
        }
	}
}
