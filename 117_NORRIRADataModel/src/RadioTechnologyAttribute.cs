/*
 * Class-level category attribute that holds a RadioTechnology and defaults to None. A class may
 * carry several of these, and derived classes inherit them. Two instances are equal when their
 * typed categories are equal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RadioTechnologyAttribute : CategoryAttribute
    {
        /// <summary>
        /// Leaving out the argument tags the class with RadioTechnology.None.
        /// </summary>
        public RadioTechnologyAttribute(RadioTechnology radioTechnology = RadioTechnology.None)
            : base(radioTechnology)
        {
        }

        public override bool Equals(object obj)

        {
            // The cast turns null and any other attribute type into null, which the typed overload
            // treats as unequal.
            return Equals(obj as RadioTechnologyAttribute);
        }

        public bool Equals(RadioTechnologyAttribute attribute)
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
        /// Hides the string-based base Category by casting the stored base value back to
        /// RadioTechnology.
        /// </summary>
        public new RadioTechnology Category
        {
            get
            {
                return (RadioTechnology) base.Category;
            }
        }
    }
}
