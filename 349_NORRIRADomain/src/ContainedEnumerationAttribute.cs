using System;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Names the enumeration whose values an information element holds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ContainedEnumerationAttribute : Attribute
    {
        public ContainedEnumerationAttribute(Type containedEnumerationType)
        {
            ContainedEnumerationType = containedEnumerationType;
        }

        public Type ContainedEnumerationType { get; private set; }
    }
}
