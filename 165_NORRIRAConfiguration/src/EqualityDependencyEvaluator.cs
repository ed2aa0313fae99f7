using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Represents a test for equality or two comparable objects.
    /// </summary>
    public class EqualityDependencyEvaluator : DependencyEvaluator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EqualityDependencyEvaluator"/> class.
        /// </summary>
        /// <param name="component">The object to be edited by the underlying UI.</param>
        /// <param name="property">The property on the object to test.</param>
        /// <param name="value1">The first value to test for equality.</param>
        /// <param name="value2">The second value to test for equality or <c>null</c>.</param>
        /// <param name="attributes">The attributes to be applied to the dependent property.</param>
        /// <param name="negated">
        /// A value indicating whether the returned test result is to be negated.
        /// </param>
        public EqualityDependencyEvaluator(object component, PropertyDescriptor property, object value1, object value2, Attribute[] attributes, bool negated)
            : base(component, property, value1, value2, attributes, negated)
        { }

        /// <summary>
        /// Performs the evaluation of the dependency based on the specified property
        /// value.
        /// </summary>
        /// <param name="component">The current owner of the dependent property.</param>
        /// <param name="propertyValue">The value to test dependency against.</param>
        /// <param name="value1">The first value to test for equality.</param>
        /// <param name="value2">The second value to test for equality or <c>null</c>.</param>
        /// <returns>
        /// <c>true</c> if the dependency evaluates to true; otherwise <c>false</c>.
        /// </returns>
        protected override bool PerformEvaluation(object component, object propertyValue, object value1, object value2)
        {
            // The property value must implement IComparable; a null value fails at CompareTo.
            var property = (IComparable)propertyValue;

            // A null value2 reduces the test to plain equality with value1.
            if (value2 == null) // shortcut where value1 is used as both args
            {
                return property.CompareTo(value1) == 0;
            }
            else // else perform manual range check (ie. 3 <= index <= 5)
            {
                // When value1 is greater than value2 (for example 5 and 3), no value passes both
                // checks.
                var lowerCheck = property.CompareTo(value1) >= 0;
                // This is the same as CompareTo(value2) <= 0, so the upper end is inclusive.
                var upperCheck = !(property.CompareTo(value2) > 0);
                return lowerCheck && upperCheck;
            }
        }
    }
}
