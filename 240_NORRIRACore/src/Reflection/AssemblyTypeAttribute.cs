namespace NORRIRA.Core.Reflection
{
    using System;

    /// <summary>
    /// Base attribute used to mark the type of an assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public abstract class AssemblyTypeAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyTypeAttribute" /> class.
        /// </summary>
        protected AssemblyTypeAttribute()
        {
        }
    }
}
