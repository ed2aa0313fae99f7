using System;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Abstract class to extend a custom category using a <see cref="System.Attribute"/>.
    /// </summary>
    public abstract class CategoryAttribute : Attribute
    {
        /// <summary>
        /// Gets the category set in the constructor.
        /// </summary>
        public Enum Category { get; private set; }

        /// <summary>
        /// Initializes a new <see cref="CategoryAttribute"/> instance.  However, subclasses are still required to call with a specified value.
        /// </summary>
        protected CategoryAttribute() { }

        /// <summary>
        /// Initializes a new <see cref="CategoryAttribute"/> instance.
        /// </summary>
        /// <param name="value">The custom category specified by the subclass.</param>
        protected CategoryAttribute(Enum value)
        {
            this.Category = value;
        }
    }
}
