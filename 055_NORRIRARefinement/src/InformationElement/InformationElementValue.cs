/*
 * Pairs a value with a text description. Both properties can be read by anyone but set only from
 * inside the assembly, and both setters throw ArgumentNullException when given a null reference.
 */
using System;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// (Almost) immutable value with description.
    /// </summary>
    public class InformationElementValue<T> where T : IComparable
    {
        #region Public Properties
        
        /// <summary>
        /// Value.
        /// </summary>
        public T Value
        {
            get
            {
                return m_value;
            }
            internal set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                
                m_value = value;
            }
        }

        /// <summary>
        /// Description.
        /// </summary>
        public string Description
        {
            get
            {
                return m_description;
            }
            internal set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                
                m_description = value;
            }
        }

        #endregion

        #region Constructors

        internal InformationElementValue(T value, string description)
        {
            // The fields get placeholders first. The value and description then go through the
            // property setters, so construction applies the same null checks and throws on a null
            // argument before the object is usable.
            m_description = string.Empty;
            m_value = default(T);

            Value = value;
            Description = description;
        }

        #endregion

        #region Member Variables

        private string m_description;
        private T m_value;

        #endregion
    }
}
