/*
 * A class attribute for a property accessor that spans a whole dimension: instead of naming one
 * accessor, it expands on demand into one SinglePropertyAccessorAttribute per index of that
 * dimension. The base receives a null name, which SetName fills in later from inside the assembly.
 * The expansion uses whatever name is set when it is read. The integer constructor only casts its
 * argument to the dimension enum and forwards it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// This is the property accessor used ona multiple-type() information element.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class MultiplePropertyAccessorAttribute : PropertyAccessorAttribute
    {
        /// <summary>
        /// One single property accessor per index of the dimension; the descriptor names them.
        /// </summary>
        public MultiplePropertyAccessorAttribute(PropertyAccessorType propertyAccessorType, InformationElementDimensionIdentity singleDimensionIdentity)
            : base(null, propertyAccessorType)
        {
            SingleDimensionIdentity = singleDimensionIdentity;
        }

        // The form that 239's HSPA uplink descriptors use: the dimension as its number.
        public MultiplePropertyAccessorAttribute(PropertyAccessorType propertyAccessorType, int singleDimensionIdentity)
            : this(propertyAccessorType, (InformationElementDimensionIdentity)singleDimensionIdentity)
        {
        }

        #region Public Properties

        /// <summary>
        /// The dimension of the information element type.
        /// </summary>
        public InformationElementDimensionIdentity SingleDimensionIdentity
        {
            get
            {
                return m_singleDimensionIdentity;
            }
            private set
            {
                m_singleDimensionIdentity = value;
            }
        }

        #endregion

        #region Functions

        public IList<SinglePropertyAccessorAttribute> SinglePropertyAccessorAttributes
        {
            get
            {
                // The list is built anew on every read. Indices run from MinIndex to MaxIndex
                // inclusive, so a name "Rate" over indices 1 to 3 yields keys 1, 2 and 3, named
                // "Rate-1", "Rate-2" and "Rate-3". Each carries this attribute's accessor type.
                IList<SinglePropertyAccessorAttribute> attributes = new List<SinglePropertyAccessorAttribute>();

                for (int index = SingleDimensionIdentity.MinIndex(); index <= SingleDimensionIdentity.MaxIndex(); index++)
                {
                    attributes.Add(
                        new SinglePropertyAccessorAttribute(
                            index,
                            string.Format(CultureInfo.InvariantCulture, "{0}-{1}",
                                          Name, index), PropertyAccessorType));
                }

                return attributes;
            }
        }

        #endregion

        internal void SetName(string name)
        {
            // Writes through to the base name, which the constructor left null, so the expanded
            // accessors get their name prefix.
            base.Name = name;
        }

        #region Member Variables

        private InformationElementDimensionIdentity m_singleDimensionIdentity;

        #endregion
    }
}
