namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using DataModel;
    using Domain.Refinement;

    /// <summary>
    /// A category attribute for <see cref="MiscCategory"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class MiscCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// Initializes a new instance of a <see cref="MiscCategoryAttribute"/> class.
        /// </summary>
        /// <param name="category"><see cref="MiscCategory"/>.</param>
        public MiscCategoryAttribute(MiscCategory category = MiscCategory.None)
            : base(category)
        {
        }

        /// <summary>
        /// Checks for equality of this object to another.
        /// </summary>
        /// <param name="obj">The other object to check with.</param>
        /// <returns>Returns a value indicating if objects are equal or not.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            return Equals(obj as MiscCategoryAttribute);
        }

        /// <summary>
        /// Checks for equality of this object to <see cref="CategoryAttribute"/>.
        /// </summary>
        /// <param name="attribute">A <see cref="CategoryAttribute"/> object to check with.</param>
        /// <returns>Returns a value indicating if objects are equal or not.</returns>
        public bool Equals(MiscCategoryAttribute attribute)
        {
            return attribute != null
                && Category.Equals(attribute.Category);
        }

        /// <summary>
        /// Gets a unique identifier for this object.
        /// </summary>
        /// <returns>Returns a hashcode for this object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^ Category.GetHashCode();
        }

        /// <summary>
        /// Gets an information element type as <see cref="MiscCategory"/>.
        /// </summary>
        public new MiscCategory Category
        {
            get { return (MiscCategory)base.Category; }
        }
    }
}
