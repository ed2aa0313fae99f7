using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Specifies that the parameter value should be replaced followed condition satisfied
    /// by another dependant value the dependant value this
    /// attribute is applied to [HiddenDependencyAttribute].
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class HiddenDependencyAttribute : DependencyAttribute
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the HiddenDependencyAttribute class.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property to depend on.</param>
        /// <param name="value">dependency value</param>
        /// <param name="evaluatorType">ICustomDependencyEvaluator implementation type for evaluating dependency values</param>
        public HiddenDependencyAttribute(string propertyName, object value, Type evaluatorType)
           : base(propertyName, value, null, evaluatorType, (Attribute)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the HiddenDependencyAttribute class.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property to depend on.</param>
        /// <param name="lowerValue">lower threshold value</param>
        /// <param name="upperValue">upper threshold valuer</param>
        /// <param name="evaluatorType">ICustomDependencyEvaluator implementation type for evaluating dependency values</param>
        public HiddenDependencyAttribute(string propertyName, object lowerValue, object upperValue, Type evaluatorType)
            : base(propertyName, lowerValue, upperValue, evaluatorType, (Attribute)null)
        {
        }
        #endregion
    }    
}
