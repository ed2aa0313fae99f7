/*
 * Attribute that tags a class with a group category. Multiple tags are allowed and are inherited
 * by subclasses, and two tags are equal when their categories match.
 */
namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class GroupAttribute : CategoryAttribute
    {
        public GroupAttribute(GroupCategory category = GroupCategory.None)
            : base(category)
        { }

        /// <summary>
        /// Any object that is not a GroupAttribute becomes null through the as cast, so the typed
        /// overload returns false for it.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool result = false;
            if (obj != null)
            {
                result = this.Equals(obj as GroupAttribute);
            }
            return result;
        }

        public bool Equals(GroupAttribute attribute)
        {
            bool result = false;
            if (attribute != null)
            {
                // Only the category is compared, so two attributes with the same category are
                // equal whatever else differs.
                result = this.Category.Equals(attribute.Category);
            }
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ this.Category.GetHashCode();
        }

        /// <summary>
        /// Hides the base Category and casts the stored value to GroupCategory.
        /// </summary>
        public new GroupCategory Category
        {
            get
            {
                return (GroupCategory)base.Category;
            }
        }
    }
}
