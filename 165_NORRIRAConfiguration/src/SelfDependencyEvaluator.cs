using System;
using System.Globalization;
using System.Reflection;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Provides the methods necessary to evaluate the conditions between the
    /// two values that make up the dependency expression
    /// </summary>
    public class SelfDependencyEvaluator : DependencyEvaluator
    {
        public SelfDependencyEvaluator(object component, System.ComponentModel.PropertyDescriptor property, 
            object value1, object value2, Attribute[] attributes, bool negated)
            : base(component, property, value1, value2, attributes, negated) { }

        /// <summary>
        /// Invokes the evaluation method marked with
        /// <see cref="SelfDependencyEvaluatorMethodAttribute"/> to perform the property value evaluation.
        /// </summary>
        /// <param name="component">The component whose evaluation method is used.</param>
        /// <param name="propertyValue">The value of the property currently being evaluated.</param>
        /// <param name="value1">The value of the first term of the dependency expression.</param>
        /// <param name="value2">The value of the second term of the dependency expression.</param>
        /// <returns>true if the evaluation is successful, otherwise false.</returns>
        protected override bool PerformEvaluation(object component, object propertyValue,
            object value1, object value2)
        {
            MethodInfo evaluationMethod = GetEvaluationMethod(component);
            // This is reached when no public instance method carries the marker attribute.
            if (evaluationMethod == (MethodInfo)null)
            {
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture,
                    Resources.StringNoSelfEvaluatorException, Component.ToString()));
            }

            // The marked method must take four parameters in this order and return bool, or Invoke
            // or the cast throws.
            return (bool)evaluationMethod.Invoke(Component,
                new object[] { component, propertyValue, value1, value2 });
        }

        protected static MethodInfo GetEvaluationMethod(object component)
        {
            if (component == null)
            {
                throw new ArgumentNullException("component");
            }

            MethodInfo method = null;

            // Look at all of the methods of the specified type
            MethodInfo[] methods = component.GetType().GetMethods(
                BindingFlags.Instance | BindingFlags.Public);
            for (int i = 0; i < methods.Length; i++)
            {
                // Get the current method.
                MethodInfo candidate = methods[i];

                // Determine if the method is ment to be an evaluator.
                if (!Attribute.IsDefined(candidate,
                    typeof(SelfDependencyEvaluatorMethodAttribute), false))
                {
                    continue;
                }

                // Break when we get the evaluating method.
                method = candidate;
                // The first match wins. GetMethods has no guaranteed order, so mark only one
                // method per type.
                break;
            }

            return method;
        }
    }

    /// <summary>
    /// Marks a methods used to evaluate the condition of the dependency expression.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SelfDependencyEvaluatorMethodAttribute : Attribute
    {
    }
}
