// Written from its callers (029 Equipment.Qualcomm's generated log mask settings, "this[PropertyHelper.GetPropertyName(() => Prop)]"):
// the name of the property a lambda reads, so settings classes index their values without a string literal.
namespace NORRIRA.Configuration
{
    using System;
    using System.Linq.Expressions;

    public static class PropertyHelper
    {
        public static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            var member = property.Body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("Not a property read: " + property, "property");
            }

            return member.Member.Name;
        }
    }
}
