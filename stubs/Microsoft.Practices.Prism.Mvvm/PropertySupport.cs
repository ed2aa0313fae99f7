// Stand-in for Prism's PropertySupport (Microsoft.Practices.Prism.Mvvm): the name of the property a lambda reads,
// written from its callers (150's waypoint edit model).
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Microsoft.Practices.Prism.Mvvm
{
    public static class PropertySupport
    {
        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException("propertyExpression");
            }

            var member = propertyExpression.Body as MemberExpression;
            var property = member == null ? null : member.Member as PropertyInfo;
            if (property == null)
            {
                throw new ArgumentException("The expression is not a property access.", "propertyExpression");
            }

            return property.Name;
        }
    }
}
