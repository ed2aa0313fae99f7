/*
 * Gets the name or declared type of an instance property from a lambda such as x => x.Count. Both
 * methods first unwrap a UnaryExpression body, then require a property access whose getter is not
 * static. They throw ArgumentNullException for a null expression and ArgumentException for any
 * other shape. The two methods run the same checks and differ only in what they return.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace NORRIRA.Configuration.SettingsModel
{
    static class ExpressionExtensions
    {
        public static string PropertyName<TIn, TOut>(this Expression<Func<TIn, TOut>> propertyExpression)
        {
            if (propertyExpression == null) throw new ArgumentNullException("propertyExpression");

            var memberExpression = propertyExpression.Body as MemberExpression;
            var unaryExpression  = propertyExpression.Body as UnaryExpression;
            // A value-type property returned as object, as in x => x.Id with Id an int, compiles
            // to Convert(x.Id); the member access is the operand.
            if (unaryExpression != null)
            {
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
            if (memberExpression == null) throw new ArgumentException(Properties.Resources.StringPropertySupportExpression_is_not_a_member_access_expression, "propertyExpression");


            // Fields also produce a MemberExpression, so x => x.someField passes the earlier check
            // but is rejected here.
            var property = memberExpression.Member as PropertyInfo;
            if (property == null) throw new ArgumentException(Properties.Resources.StringPropertySupportExpression_is_not_a_property_expression, "propertyExpression");
            var method = property.GetMethod;
            if (method.IsStatic) throw new ArgumentException(Properties.Resources.StringPropertySupportExpression_is_a_static_expression__only_non_static_expression_supported, "propertyExpression");


            // Only the outermost member is checked, so x => x.A.B gives "B".
            return memberExpression.Member.Name;
        }

        public static Type PropertyType<TIn, TOut>(this Expression<Func<TIn, TOut>> propertyExpression)
        {
            if (propertyExpression == null) throw new ArgumentNullException("propertyExpression");

            var memberExpression = propertyExpression.Body as MemberExpression;
            var unaryExpression  = propertyExpression.Body as UnaryExpression;
            if (unaryExpression != null)
            {
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
            if (memberExpression == null) throw new ArgumentException(Properties.Resources.StringPropertySupportExpression_is_not_a_member_access_expression, "propertyExpression");


            var property = memberExpression.Member as PropertyInfo;
            if (property == null) throw new ArgumentException(Properties.Resources.StringPropertySupportExpression_is_not_a_property_expression, "propertyExpression");
            var method = property.GetMethod;
            if (method.IsStatic) throw new ArgumentException(Properties.Resources.StringPropertySupportExpression_is_a_static_expression__only_non_static_expression_supported, "propertyExpression");


            // This is the property's declared type, not TOut. For example, an int property read
            // through Func<T, object> gives Int32.
            return property.PropertyType;
        }
    }
}
