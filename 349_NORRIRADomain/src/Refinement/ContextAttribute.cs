using System;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// <see cref="AttributeUsageAttribute"/> class to hold information about a <see cref="InformationElement" /> type being a certain context.
    /// </summary>
    /// <seealso cref="InformationElement" />
    [AttributeUsageAttribute(System.AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ContextAttribute : Attribute
    {
        private ContextType contextType;
        
        public ContextAttribute()
            : this(ContextType.None)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContextAttribute" /> class.
        /// </summary>
        /// <param name="contextType">The context type.</param>
        public ContextAttribute(ContextType contextType)
        {
            ContextType = contextType;
        }

        /// <summary>
        /// Gets the type of the context.
        /// </summary>
        /// <value>The type of the context.</value>
        public ContextType ContextType
        {
            get
            {
                return contextType;
            }
            private set
            {
                contextType = value;
            }
        }

        /// <summary>
        /// Queries if this type fits the filter.
        /// </summary>
        /// <param name="contextType">Filter-object.</param>
        /// <returns>
        /// Returns <see langword="true"/> if this object matches the filter.
        /// <para/>If this object has the state <c>None</c>, the filter must contain <c>None</c> otherwise the instances of this object will be "filtered out".
        /// 
        /// 
        /// </returns>
        public bool IsType(ContextType contextType)
        {
            if ((ContextType & contextType) != contextType)
            {
                return false;
            }
            return true;
        }
    }
}
