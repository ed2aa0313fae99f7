/*
 * Base for attributes that tag a property accessor with a name and a set of PropertyAccessorType
 * flags. The constructor rejects Invalid and always adds Default. CanConvertTo tests whether all
 * the requested flags are present. Key returns InvalidKey and ignores assignments here, so any
 * real key comes from a derived override.
 */
using NORRIRA.Domain.Properties;
using System;

namespace NORRIRA.Domain.Refinement
{
    [Serializable]
    public abstract class PropertyAccessorAttribute : Attribute
    {
        /// <summary>
        /// DefaultKey and PlainTextKey sit at the top of the Int32 range, and InvalidKey is
        /// Int32.MinValue, the value Key returns unless overridden.
        /// </summary>
        public const Int32 DefaultKey = 0x7fffffff;
        public const Int32 PlainTextKey = 0x7ffffffe;
        public const Int32 InvalidKey = -2147483648;
        private String name;

        #region Construction

        protected PropertyAccessorAttribute(string name, PropertyAccessorType propertyAccessorType)
        {
            switch (propertyAccessorType)
            {
                case PropertyAccessorType.Invalid:
                {
                    throw new ArgumentException(Resources.ErrorPropertyAccessorInvalidPropertyAccessor, "propertyAccessorType");
                }

                default:
                {
                    // Default is ORed in, so CanConvertTo(Default) holds for every instance.
                    PropertyAccessorType = PropertyAccessorType.Default | propertyAccessorType;
                    // A null name becomes an empty string, so Name is non-null right after
                    // construction.
                    Name = string.IsNullOrEmpty(name) ? string.Empty : name;
                    break;
                }
            }
        }

        #endregion

        #region Public

        public virtual Int32 Key
        {
            get
            {
                return InvalidKey;
            }
            protected set
            {
            }
        }

        public String Name
        {
            get
            {
                return name;
            }
            protected set
            {
                name = value;
            }
        }

        public PropertyAccessorType PropertyAccessorType
        {
            get;
            private set;
        }

        public bool CanConvertTo(PropertyAccessorType propertyAccessorType)
        {
            // True only when every bit of the argument is set here, so a combined argument needs
            // all of its flags.
            return (PropertyAccessorType & propertyAccessorType) == propertyAccessorType;
        }
		#endregion
    }
}
