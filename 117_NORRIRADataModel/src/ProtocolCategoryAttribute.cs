/*
 * Class-level category attribute whose category is read as a ProtocolCategory. Equality compares
 * only that typed category.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.DataModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ProtocolCategoryAttribute : CategoryAttribute
    {
        public override bool Equals(object obj)
        {
            // Any object that is not a ProtocolCategoryAttribute, including null, becomes null
            // after the cast and compares as unequal.
            return Equals(obj as ProtocolCategoryAttribute);
        }

        public bool Equals(ProtocolCategoryAttribute attribute)
        {
            var result = false;
            if (attribute != null)
            {
                result = Category.Equals(attribute.Category);
            }
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ Category.GetHashCode();
        }

        /// <summary>
        /// Hides the base Category with a typed view produced by casting the base value.
        /// </summary>
        public new ProtocolCategory Category
        {
            get
            {
                return (ProtocolCategory) base.Category;
            }
        }
    }
}
