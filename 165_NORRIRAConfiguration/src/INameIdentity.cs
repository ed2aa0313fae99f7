using System;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// A simple wrapper interface for anything requiring a unique identity.
    /// The naming/labeling is up to the implementor, as well as the composition of the
    /// identity. The goal of this interface is to centralized the concept of identity.
    /// </summary>
    public interface INameIdentity
    {
        /// <summary>
        /// A globally unqiue identity. The identity could or could not imply a time based
        /// or version an instances of an object.
        /// </summary>
        Guid Identity { get; }

        /// <summary>
        /// A friendly string identifier used to uniquely identitify instances. Ideally, instances
        /// have the same identity and name.
        /// </summary>
        string Name { get; set; }
    }
}
