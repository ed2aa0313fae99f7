/*
 * Tags a class with a detector family string, and can be applied several times to one class, plus
 * a settable TestOnly flag; being marked obsolete, it makes the compiler warn wherever it is still
 * applied.
 */
using System;

using NORRIRA.Core.Container;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Identify a detect. This attribute is no longer needed, update Equipment.config instead.
    /// </summary>
    [Obsolete("This attribute is no longer needed, update Equipment.config instead")]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DetectorFamilyAttribute : System.Attribute
    {
        #region Members
        private string m_family;
        /// <summary>
        /// Stays false unless set through the TestOnly named argument, since the constructor only
        /// takes the family.
        /// </summary>
        private bool m_testOnly;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public DetectorFamilyAttribute(string family)
        {
            // Stored as given; a null or empty family is not rejected.
            m_family = family;
        }

        #region Public Properties
        public string Family
        {
            get { return m_family; }
        }
        public bool TestOnly
        {
            get { return m_testOnly; }
            set { m_testOnly = value; }
        }
        #endregion
    }
}
