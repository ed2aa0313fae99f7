using System;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.InformationElement
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class SinglePropertyAccessorAttribute : PropertyAccessorAttribute, IComparable<SinglePropertyAccessorAttribute>
    {
        /// <summary>
        /// A key that is supposed be unique within the property accessors.
        /// </summary>
        public sealed override int Key
        {
            get
            {
                return key;
            }
            protected set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value", "must be a nonnegative integer");
                }

                key = value;
            }
        }

        #region Functions

        /// <summary>
        /// Needed for sorting.
        /// </summary>
        /// <param name="other">Object to be compared with.</param>
        /// <returns>Comaprison result.</returns>
        public int CompareTo(SinglePropertyAccessorAttribute other)
        {
            return Key.CompareTo(other.Key);
        }

        #endregion

        #region Constructors

        public SinglePropertyAccessorAttribute(int key, string name, PropertyAccessorType propertyAccessorType)
            : base(name, propertyAccessorType)
        {
            // Make sure key is not in the valid range.
            this.key = Int32.MinValue;
            Key = key;
        }

        // The shorter forms the information element parts use: the accessor of the element itself (the default key,
        // named after the element), a named accessor with no conversion hint, and an accessor named but not keyed.
        public SinglePropertyAccessorAttribute(PropertyAccessorType propertyAccessorType)
            : this(DefaultKey, null, propertyAccessorType)
        {
        }

        public SinglePropertyAccessorAttribute()
            : this(PropertyAccessorType.None)
        {
        }

        public SinglePropertyAccessorAttribute(int key, string name)
            : this(key, name, PropertyAccessorType.None)
        {
        }

        public SinglePropertyAccessorAttribute(PropertyAccessorType propertyAccessorType, string name)
            : this(DefaultKey, name, propertyAccessorType)
        {
        }

        #endregion

        /// <summary>
        /// Marks the accessor of the element itself (the descriptors of 293's PTT elements set it by name beside the
        /// parameterless form, which already gives the default key); the refinement reads nothing more from it.
        /// </summary>
        public bool IsInstanceAccessor { get; set; }

        internal void SetName(string name)
        {
            base.Name = name;
        }

        private int key;
    }
}
