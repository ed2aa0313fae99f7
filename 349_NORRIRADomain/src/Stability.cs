using System;

namespace NORRIRA.Core
{
    /// <summary>
    /// How settled a member's contract is.
    /// </summary>
    public enum Stability
    {
        Stable,
        Obsolete
    }

    /// <summary>
    /// Marks a member with the <see cref="Stability"/> of its contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class StabilityAttribute : Attribute
    {
        public StabilityAttribute(Stability stability)
        {
            Stability = stability;
        }

        public Stability Stability { get; private set; }
    }
}
