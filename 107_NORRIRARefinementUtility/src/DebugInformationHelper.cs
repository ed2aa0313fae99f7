using System;
using System.Globalization;
using System.Linq.Expressions;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Provides functions to aid logging.
    /// </summary>
    public static class DebugInformationHelper
    {
        /// <summary>
        /// Gets the name of the property passed.
        /// </summary>
        /// <typeparam name="TProperty">The type of the property.</typeparam>
        /// <param name="expression">A lambda expression referring to the property.</param>
        /// <returns>Returns a string.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Using LambdaExpression will prevent type inferring")]
        public static string GetPropertyName<TProperty>(Expression<Func<TProperty>> expression)
        {
            string propertyName = string.Empty;

            MemberExpression body = expression.Body as MemberExpression;
            if (body != null)
            {
                propertyName = body.Member.Name;
            }

            return propertyName;
        }

        /// <summary>
        /// Gets a string containing the name and value of the property passed.
        /// </summary>
        /// <typeparam name="TInstance">The type of the object containing the property.</typeparam>
        /// <typeparam name="TProperty">The type of the property.</typeparam>
        /// <param name="instance">The object containing the property.</param>
        /// <param name="expression">A lambda expression referring to the property.</param>
        /// <returns>Returns a string.</returns>
        public static string GetPropertyNameValue<TInstance, TProperty>(TInstance instance, Expression<Func<TProperty>> expression)
        {
            return GetPropertyNameValue(instance, expression, new ValueFormatter<TProperty>(DefaultPropertyFormatter));
        }

        /// <summary>
        /// Gets a string containing the name and value of the property passed.
        /// </summary>
        /// <typeparam name="TInstance">The type of the object containing the property.</typeparam>
        /// <typeparam name="TProperty">The type of the property.</typeparam>
        /// <param name="instance">The object containing the property.</param>
        /// <param name="expression">A lambda expression referring to the property.</param>
        /// <param name="formatter">A function used to create a string version of the value.</param>
        /// <returns>Returns a string.</returns>
        public static string GetPropertyNameValue<TInstance, TProperty>(TInstance instance, Expression<Func<TProperty>> expression, ValueFormatter<TProperty> formatter)
        {
            string nameValue = string.Empty;

            string name = GetPropertyName(expression);

            if (!string.IsNullOrEmpty(name))
            {
                MemberExpression memberExpression = expression.Body as MemberExpression;

                var property = memberExpression.Expression.Type.GetProperty(name);

                var value = property.GetValue(instance, null);

                nameValue = string.Format(CultureInfo.InvariantCulture, "{0}: {1}", name, formatter((TProperty)value));
            }

            return nameValue;
        }

        /// <summary>
        /// Default formatter for converting a type into a string value.
        /// </summary>
        /// <typeparam name="T">The type to format.</typeparam>
        /// <param name="value">The value to format.</param>
        /// <returns>A string.</returns>
        private static string DefaultPropertyFormatter<T>(T value)
        {
            return value == null ? "<null>" : value.ToString();
        }
    }
}
