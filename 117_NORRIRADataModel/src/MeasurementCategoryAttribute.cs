/*
 * Class-level attribute that tags a class with one or more MeasurementCategory values, inherited
 * by subclasses. The CategoryAttribute base stores the category and the Category property casts it
 * back. Equality compares only the category, so two attributes holding the same category are
 * equal.
 */
namespace NORRIRA.DataModel
{
    using System;

    /// <summary>
    /// Describes the measurement category.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class MeasurementCategoryAttribute : CategoryAttribute
    {
        public MeasurementCategoryAttribute(MeasurementCategory category = MeasurementCategory.None)
            : base(category)
        {
        }

        /// <summary>
        /// Hides the base Category with a typed view; the cast returns whatever the constructor
        /// passed to the base.
        /// </summary>
        public new MeasurementCategory Category
        {
            get { return (MeasurementCategory)base.Category; }
        }

        public override bool Equals(object obj)
        {
            bool equals = false;
            if (obj != null)
            {
                // The as-cast yields null for other attribute types, so they compare unequal.
                equals = Equals(obj as MeasurementCategoryAttribute);
            }

            return equals;
        }

        public bool Equals(MeasurementCategoryAttribute attribute)
        {
            bool equals = false;
            if (attribute != null)
            {
                equals = Category.Equals(attribute.Category);
            }

            return equals;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ Category.GetHashCode();
        }
    }
}
